namespace AxVIDEOCAPLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VIDEOCAPLib;

    /// <summary>
    /// No class interface is generated; the component calls these methods through the
    /// _DVideoCapEvents source interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVideoCapEventMulticaster : _DVideoCapEvents
    {
        private AxVideoCap parent;
        public AxVideoCapEventMulticaster(AxVideoCap parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Events without data pass a new empty EventArgs with the parent as sender.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DVideoCapEvents_MouseMoveEvent e = new _DVideoCapEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void Capturing(int lFrame, int lDropFrame)
        {
            _DVideoCapEvents_CapturingEvent e = new _DVideoCapEvents_CapturingEvent(lFrame, lDropFrame);
            parent.RaiseOnCapturing(parent, e);
        }
        
        public virtual void DeviceChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDeviceChange(parent, e);
        }
        
        /// <summary>
        /// The component passes pBuffer by reference, so whatever a handler stores in e.pBuffer is
        /// written back to it after all handlers run.
        /// </summary>
        public virtual void SampleBuffer(short iwidth, short iheight, double iSampleTime, ref int pBuffer, int iBufferLen)
        {
            _DVideoCapEvents_SampleBufferEvent e = new _DVideoCapEvents_SampleBufferEvent(iwidth, iheight, iSampleTime, pBuffer, iBufferLen);
            parent.RaiseOnSampleBuffer(parent, e);
            // Copy back after raising, not before, or a handler's change to e.pBuffer would be
            // lost.
            pBuffer = e.pBuffer;
        }
        
        /// <summary>
        /// keyCode is by reference: a handler may replace e.keyCode, and the new value is returned
        /// to the component.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DVideoCapEvents_KeyDownEvent e = new _DVideoCapEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Written back after the event so the component sees the handler's final keyCode.
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// As with KeyDown, a changed e.keyCode flows back to the component; shift does not.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DVideoCapEvents_KeyUpEvent e = new _DVideoCapEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void CustomVideoFormatError()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCustomVideoFormatError(parent, e);
        }
        
        /// <summary>
        /// iChar and iFlags are one-way here; changes made by handlers are not returned.
        /// </summary>
        public virtual void FullScreenKeyDown(short iChar, short iFlags)
        {
            _DVideoCapEvents_FullScreenKeyDownEvent e = new _DVideoCapEvents_FullScreenKeyDownEvent(iChar, iFlags);
            parent.RaiseOnFullScreenKeyDown(parent, e);
        }
        
        public virtual void FullScreenKeyUp(short iChar, short iFlags)
        {
            _DVideoCapEvents_FullScreenKeyUpEvent e = new _DVideoCapEvents_FullScreenKeyUpEvent(iChar, iFlags);
            parent.RaiseOnFullScreenKeyUp(parent, e);
        }
    }
}
