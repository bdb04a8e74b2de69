/*
 * Carries the width, height, sample time, pBuffer and buffer length of one SampleBuffer event.
 * After the handlers run, the multicaster copies pBuffer back to the caller, so assigning it here
 * changes what the caller receives.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_SampleBufferEvent
    {
        public short iwidth;
        public short iheight;
        public double iSampleTime;
        public int pBuffer;
        public int iBufferLen;
        public _DVideoCapEvents_SampleBufferEvent(short iwidth, short iheight, double iSampleTime, int pBuffer, int iBufferLen)
        {
            this.iwidth = iwidth;
            this.iheight = iheight;
            this.iSampleTime = iSampleTime;
            this.pBuffer = pBuffer;
            this.iBufferLen = iBufferLen;
        }
    }
}
