/*
 * Receives the control's COM event calls through the _DVideoCapEvents interface and forwards each
 * one to the AxVideoCap instance given at construction. That instance raises the matching .NET
 * event with itself as sender. Each method wraps its arguments in a new event-argument object, or
 * in a plain EventArgs when the event has none. For SampleBuffer, KeyDown and KeyUp, the
 * by-reference argument is copied back from the event object after the handlers return, so a
 * handler's change reaches the caller.
 */
namespace AxVIDEOCAPLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VIDEOCAPLib;

    /// <summary>
    /// No class interface is generated for COM, so callers reach this object only through the
    /// interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVideoCapEventMulticaster : _DVideoCapEvents
    {
        /// <summary>
        /// Every forwarded event goes to this object, and it is also passed as the sender.
        /// </summary>
        private AxVideoCap parent;
        public AxVideoCapEventMulticaster(AxVideoCap parent)
        {
            this.parent = parent;
        }
        
        public virtual void Click()
        {
            parent.RaiseOnClickEvent(parent, new EventArgs());
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            parent.RaiseOnMouseMoveEvent(parent, new _DVideoCapEvents_MouseMoveEvent(button, shift, x, y));
        }
        
        public virtual void DblClick()
        {
            parent.RaiseOnDblClick(parent, new EventArgs());
        }
        
        public virtual void Capturing(int lFrame, int lDropFrame)
        {
            parent.RaiseOnCapturing(parent, new _DVideoCapEvents_CapturingEvent(lFrame, lDropFrame));
        }
        
        public virtual void DeviceChange()
        {
            parent.RaiseOnDeviceChange(parent, new EventArgs());
        }
        
        public virtual void SampleBuffer(short iwidth, short iheight, double iSampleTime, ref int pBuffer, int iBufferLen)
        {
            _DVideoCapEvents_SampleBufferEvent e = new _DVideoCapEvents_SampleBufferEvent(iwidth, iheight, iSampleTime, pBuffer, iBufferLen);
            parent.RaiseOnSampleBuffer(parent, e);
            // Copying back after the handlers run lets a pBuffer value replaced by a handler
            // return to the caller through ref.
            pBuffer = e.pBuffer;
        }
        
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DVideoCapEvents_KeyDownEvent e = new _DVideoCapEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // A handler may change keyCode, and this write-back returns the new value through ref.
            keyCode = e.keyCode;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DVideoCapEvents_KeyUpEvent e = new _DVideoCapEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // Same write-back as KeyDown, so a handler's keyCode change reaches the caller.
            keyCode = e.keyCode;
        }
        
        public virtual void CustomVideoFormatError()
        {
            parent.RaiseOnCustomVideoFormatError(parent, new EventArgs());
        }
        
        public virtual void FullScreenKeyDown(short iChar, short iFlags)
        {
            parent.RaiseOnFullScreenKeyDown(parent, new _DVideoCapEvents_FullScreenKeyDownEvent(iChar, iFlags));
        }
        
        public virtual void FullScreenKeyUp(short iChar, short iFlags)
        {
            parent.RaiseOnFullScreenKeyUp(parent, new _DVideoCapEvents_FullScreenKeyUpEvent(iChar, iFlags));
        }
    }
}
