/*
 * Declares the handler signature for the Capturing event, which takes the sender and its argument
 * object.
 */
namespace AxVIDEOCAPLib
{
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    public delegate void _DVideoCapEvents_CapturingEventHandler(object sender, _DVideoCapEvents_CapturingEvent e);
}
