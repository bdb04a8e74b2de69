namespace VIDEOCAPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed events of the control's _DVideoCapEvents source interface. ComEventInterface is how
    /// the runtime finds the provider that advises sinks when a handler is added.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DVideoCapEvents), typeof(_DVideoCapEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DVideoCapEvents_Event
    {
        event _DVideoCapEvents_ClickEventHandler Click;
        event _DVideoCapEvents_MouseMoveEventHandler MouseMove;
        event _DVideoCapEvents_DblClickEventHandler DblClick;
        event _DVideoCapEvents_CapturingEventHandler Capturing;
        event _DVideoCapEvents_DeviceChangeEventHandler DeviceChange;
        event _DVideoCapEvents_SampleBufferEventHandler SampleBuffer;
        event _DVideoCapEvents_KeyDownEventHandler KeyDown;
        event _DVideoCapEvents_KeyUpEventHandler KeyUp;
        event _DVideoCapEvents_CustomVideoFormatErrorEventHandler CustomVideoFormatError;
        event _DVideoCapEvents_FullScreenKeyDownEventHandler FullScreenKeyDown;
        event _DVideoCapEvents_FullScreenKeyUpEventHandler FullScreenKeyUp;
    }
}
