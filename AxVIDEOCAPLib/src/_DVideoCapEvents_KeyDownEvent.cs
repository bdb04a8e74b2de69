/*
 * Carries keyCode and shift for KeyDown. The multicaster passes keyCode's final value back to the
 * caller.
 */
namespace AxVIDEOCAPLib
{
    using System.Windows.Forms;

    public class _DVideoCapEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public _DVideoCapEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
