/*
 * Delegate matching KeyDown; KeyCode is by reference so handlers may overwrite it.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
