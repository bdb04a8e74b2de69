/*
 * Declares the handler signature for the SampleBuffer event, which takes the sender and its
 * argument object.
 */
namespace AxVIDEOCAPLib
{
    using System.Runtime.CompilerServices;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    public delegate void _DVideoCapEvents_SampleBufferEventHandler(object sender, _DVideoCapEvents_SampleBufferEvent e);
}
