/*
 * Holds the lFrame and lDropFrame values of one Capturing event as public fields for handlers to
 * read.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_CapturingEvent
    {
        public int lFrame;
        public int lDropFrame;
        public _DVideoCapEvents_CapturingEvent(int lFrame, int lDropFrame)
        {
            this.lFrame = lFrame;
            this.lDropFrame = lDropFrame;
        }
    }
}
