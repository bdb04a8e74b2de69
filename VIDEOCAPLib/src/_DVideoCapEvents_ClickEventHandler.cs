/*
 * Parameterless delegate matching the Click event on _DVideoCapEvents.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_ClickEventHandler();
}
