/*
 * Declares the handler signature for the KeyUp event, which takes the sender and its argument
 * object.
 */
namespace AxVIDEOCAPLib
{
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    public delegate void _DVideoCapEvents_KeyUpEventHandler(object sender, _DVideoCapEvents_KeyUpEvent e);
}
