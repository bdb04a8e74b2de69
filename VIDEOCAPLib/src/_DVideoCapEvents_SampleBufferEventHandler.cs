/*
 * Delegate matching SampleBuffer, with frame size, sample time, buffer reference and length.
 */
namespace VIDEOCAPLib
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _DVideoCapEvents_SampleBufferEventHandler(short iwidth, short iheight, double iSampleTime, ref int pBuffer, int iBufferLen);
}
