/*
 * Delegate for the Capturing event, carrying the lFrame and lDropFrame values.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_CapturingEventHandler(int lFrame, int lDropFrame);
}
