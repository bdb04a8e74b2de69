/*
 * Delegate matching FullScreenKeyUp, receiving the character and flags as shorts.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_FullScreenKeyUpEventHandler(short iChar, short iFlags);
}
