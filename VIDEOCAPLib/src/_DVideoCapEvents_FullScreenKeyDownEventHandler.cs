/*
 * Delegate matching FullScreenKeyDown, receiving the character and flags as shorts.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_FullScreenKeyDownEventHandler(short iChar, short iFlags);
}
