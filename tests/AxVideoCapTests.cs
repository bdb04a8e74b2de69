/*
 * Checks the wrapper without Windows COM. A VideoCapEventSource advises an
 * AxVideoCapEventMulticaster over the AxVideoCap by hand, as AxHost would once the control exists.
 * Events sent through it must reach the wrapper's handlers, and changed ref values must flow back
 * to the sender. A second test shows that a wrapper method throws while no control is attached.
 */
using System.Windows.Forms;
using AxVIDEOCAPLib;
using Stubs;
using Xunit;

public class AxVideoCapTests
{
    [Fact]
    public void ControlEventsReachTheHandlersAndTheirChangesGoBack()
    {
        var source = new VideoCapEventSource();
        using (var control = new AxVideoCap())
        {
            int frames = 0, dropped = 0;
            control.Capturing += (sender, e) => { frames = e.lFrame; dropped = e.lDropFrame; };
            control.KeyDownEvent += (sender, e) => e.keyCode = 27;
            control.SampleBuffer += (sender, e) => e.pBuffer = e.pBuffer + e.iBufferLen;
            // As AxHost.ConnectionPointCookie does on Windows once the control exists.
            source.Advise(new AxVideoCapEventMulticaster(control), out int cookie);

            short key = 65;
            int buffer = 4096;
            source.Send(sink => sink.Capturing(250, 2));
            source.Send(sink => sink.KeyDown(ref key, 0));
            source.Send(sink => sink.SampleBuffer(320, 240, 0.5, ref buffer, 100));
            source.Send(sink => sink.Click());

            // 4196 is the SampleBuffer handler's 4096 plus the length of 100. The Click sent with
            // no ClickEvent handler must not throw.
            Assert.Equal(new[] { 250, 2, 4196 }, new[] { frames, dropped, buffer });
            Assert.Equal(27, key);
        }
    }

    [Fact]
    public void MethodsNeedAnAttachedControl()
    {
        using (var control = new AxVideoCap())
        {
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Start());
        }
    }
}
