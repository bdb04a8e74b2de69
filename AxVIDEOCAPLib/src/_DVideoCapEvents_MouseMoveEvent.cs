/*
 * Carries the button, shift, x and y values of a MouseMove event. The multicaster builds one per
 * call and reads nothing back from it.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DVideoCapEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
