/*
 * Parameterless delegate matching the DblClick event on _DVideoCapEvents.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_DblClickEventHandler();
}
