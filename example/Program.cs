// Example: a Windows Forms program's use of the capture control through these assemblies. The
// control needs Windows COM and a capture device, so the stand-in in stubs/ plays its part here.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxVIDEOCAPLib;
using Stubs;
using VIDEOCAPLib;

static class Program
{
    static void Main()
    {
        using (var videoCap = new AxVideoCap())
        {
            videoCap.Capturing += (sender, e) => Console.WriteLine($"AxVideoCap.Capturing: frame {e.lFrame}, {e.lDropFrame} dropped");
            videoCap.KeyDownEvent += (sender, e) =>
            {
                Console.WriteLine($"AxVideoCap.KeyDownEvent: key {e.keyCode}, changed to 27");
                e.keyCode = 27;
            };
            try
            {
                videoCap.Start();
            }
            catch (AxHost.InvalidActiveXStateException)
            {
                Console.WriteLine("Start(): no control is attached (creating it needs Windows COM)");
            }

            // On Windows, AxHost advises the multicaster on the control once it exists.
            var control = new VideoCapEventSource();
            control.Advise(new AxVideoCapEventMulticaster(videoCap), out int cookie);
            short key = 65;
            control.Send(sink => sink.Capturing(25, 1));
            control.Send(sink => sink.KeyDown(ref key, 0));
            Console.WriteLine($"The control got key {key} back");
        }

        // What the runtime does when a handler is added to VideoCapClass' events.
        var source = new VideoCapEventSource();
        var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DVideoCapEvents_Event), typeof(ComEventInterfaceAttribute));
        var events = (_DVideoCapEvents_Event)Activator.CreateInstance(join.EventProvider, source);
        events.Capturing += (frame, dropped) => Console.WriteLine($"_DVideoCapEvents_Event.Capturing: frame {frame}, {dropped} dropped");
        source.Send(sink => sink.Capturing(50, 2));
    }
}
