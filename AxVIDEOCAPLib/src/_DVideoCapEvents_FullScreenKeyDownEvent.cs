/*
 * Holds the iChar and iFlags values of one FullScreenKeyDown event as public fields for handlers
 * to read.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_FullScreenKeyDownEvent
    {
        public short iChar;
        public short iFlags;
        public _DVideoCapEvents_FullScreenKeyDownEvent(short iChar, short iFlags)
        {
            this.iChar = iChar;
            this.iFlags = iFlags;
        }
    }
}
