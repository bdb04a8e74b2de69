/*
 * Drives _DVideoCapEvents_Event through the event provider named by its ComEventInterface
 * attribute, created over a VideoCapEventSource, as the runtime does for VideoCapClass. The tests
 * check four things: handler arguments and ref key codes pass both ways, each handler add advises
 * one sink and each matching remove unadvises it, Dispose unadvises all sinks, and each coclass
 * interface is implemented by the coclass it names.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs;
using VIDEOCAPLib;
using Xunit;

public class ComEventsTests
{
    private readonly VideoCapEventSource source = new VideoCapEventSource();
    private readonly _DVideoCapEvents_Event events;

    // As the runtime does when a handler is added to VideoCapClass: the provider named by
    // _DVideoCapEvents_Event's ComEventInterface attribute, created over the control.
    public ComEventsTests()
    {
        var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DVideoCapEvents_Event), typeof(ComEventInterfaceAttribute));
        Assert.Equal(typeof(_DVideoCapEvents), join.SourceInterface);
        events = (_DVideoCapEvents_Event)Activator.CreateInstance(join.EventProvider, source);
    }

    [Fact]
    public void HandlersGetTheValuesTheControlSendsAndHandBackTheKeyCode()
    {
        int frames = 0, dropped = 0, x = 0, y = 0;
        short button = 0;
        events.Capturing += (f, d) => { frames = f; dropped = d; };
        events.MouseMove += (b, s, px, py) => { button = b; x = px; y = py; };
        events.KeyDown += (ref short keyCode, short shift) => keyCode = 13;

        short key = 65;
        source.Send(sink => sink.Capturing(120, 3));
        source.Send(sink => sink.MouseMove(1, 0, 40, 30));
        source.Send(sink => sink.KeyDown(ref key, 0));

        Assert.Equal(new[] { 120, 3, 1, 40, 30 }, new[] { frames, dropped, button, x, y });
        Assert.Equal(13, key);
    }

    [Fact]
    public void EachAddIsOneSinkAndARemoveUnadvisesOnlyItsOwn()
    {
        int calls = 0;
        _DVideoCapEvents_CapturingEventHandler counted = (f, d) => calls++;
        events.Capturing += counted;
        // Adding the same delegate twice advises two sinks, so one Capturing send counts 2 calls.
        events.Capturing += counted;
        events.DeviceChange += () => { };
        source.Send(sink => sink.Capturing(1, 0));
        Assert.Equal(2, calls);

        events.Capturing -= (f, d) => { };
        events.KeyUp -= (ref short k, short s) => { };
        // Removing a delegate that was never added, or removing from KeyUp, which has no handlers,
        // unadvises nothing, so the count stays at 3: two Capturing sinks plus one DeviceChange
        // sink.
        Assert.Equal(3, source.SinkCount);

        events.Capturing -= counted;
        events.Capturing -= counted;
        source.Send(sink => sink.Capturing(2, 0));
        Assert.Equal(2, calls);
        // Both Capturing sinks are gone, so calls stays at 2 and only the DeviceChange sink
        // remains.
        Assert.Equal(1, source.SinkCount);
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        events.Click += () => { };
        events.SampleBuffer += (short w, short h, double t, ref int buffer, int length) => { };

        // Mono's ReleaseComObject refuses the stand-in after the sinks are unadvised (README).
        Assert.IsType<ArgumentException>(Record.Exception(() => ((IDisposable)events).Dispose()));
        // The count must be 0 even though Dispose threw, which shows the sinks were unadvised
        // before the exception.
        Assert.Equal(0, source.SinkCount);
    }

    [Fact]
    public void EveryCoclassInterfaceNamesACoclassThatImplementsIt()
    {
        var coclassInterfaces = typeof(VideoCap).Assembly.GetTypes().Where(t => t.IsDefined(typeof(CoClassAttribute), false)).ToList();
        // The assertion fixes the number of coclass interfaces in the assembly at 11.
        Assert.Equal(11, coclassInterfaces.Count);
        foreach (Type face in coclassInterfaces)
        {
            Type coclass = ((CoClassAttribute)Attribute.GetCustomAttribute(face, typeof(CoClassAttribute))).CoClass;
            Assert.Contains(face, coclass.GetInterfaces());
            // Each coclass interface must inherit exactly one imported interface, and that
            // interface must have the same GUID as the coclass interface itself.
            Assert.Equal(new[] { face.GUID }, face.GetInterfaces().Where(i => i.IsImport).Select(i => i.GUID));
        }
    }
}
