/*
 * Holds the iChar and iFlags values of one FullScreenKeyUp event as public fields for handlers to
 * read.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_FullScreenKeyUpEvent
    {
        public short iChar;
        public short iFlags;
        public _DVideoCapEvents_FullScreenKeyUpEvent(short iChar, short iFlags)
        {
            this.iChar = iChar;
            this.iFlags = iFlags;
        }
    }
}
