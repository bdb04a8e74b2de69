/*
 * Wraps the video capture ActiveX control for Windows Forms. AxHost creates the instance from the
 * CLSID, AttachInterfaces keeps it as _DVideoCap, and CreateSink advises an
 * AxVideoCapEventMulticaster on the control's _DVideoCapEvents connection point. Every public
 * method gets the control through Ocx, which throws InvalidActiveXStateException until
 * AttachInterfaces has run, and then forwards its arguments and result unchanged. Control events
 * arrive through the multicaster, and the internal RaiseOn methods invoke the matching public
 * event when a handler is attached. DetachSink disconnects the cookie that CreateSink made.
 */
namespace AxVIDEOCAPLib
{
    using System;
    using System.Windows.Forms;
    using VIDEOCAPLib;

    /// <summary>
    /// Windows Forms host of the capture control. Once AxHost has created the ActiveX instance, the
    /// control is reached through _DVideoCap, and its events arrive through the multicaster.
    /// </summary>
    [AxHost.Clsid("{aa408ecc-e50b-401f-8036-021e81b9e5a1}")]
    public class AxVideoCap : AxHost
    {
        /// <summary>
        /// Null until AxHost calls AttachInterfaces. Ocx reads it for every wrapper method, and
        /// CreateSink needs it to reach the control's connection point.
        /// </summary>
        private _DVideoCap ocx;
        /// <summary>
        /// Made by CreateSink and disconnected by DetachSink; while it is connected, the control's
        /// _DVideoCapEvents calls reach the multicaster.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same CLSID as the Clsid attribute, without braces, so AxHost knows which
        /// ActiveX control to create.
        /// </summary>
        public AxVideoCap() : base("aa408ecc-e50b-401f-8036-021e81b9e5a1")
        {
        }

        /// <summary>
        /// The Event suffix keeps these apart from Control's own Click, MouseMove, KeyDown and KeyUp.
        /// </summary>
        public event EventHandler ClickEvent;
        public event _DVideoCapEvents_MouseMoveEventHandler MouseMoveEvent;
        /// <summary>
        /// Events that carry no data from the control use a plain EventHandler.
        /// </summary>
        public event EventHandler DblClick;
        public event _DVideoCapEvents_CapturingEventHandler Capturing;
        public event EventHandler DeviceChange;
        /// <summary>
        /// A SampleBuffer handler can change e.pBuffer; the tests check that a buffer of 4096 with
        /// a length of 100 comes back as 4196.
        /// </summary>
        public event _DVideoCapEvents_SampleBufferEventHandler SampleBuffer;
        /// <summary>
        /// Handlers get a mutable args object, so a handler that sets e.keyCode to 27 makes the
        /// control see key 27, as the example and tests check.
        /// </summary>
        public event _DVideoCapEvents_KeyDownEventHandler KeyDownEvent;
        public event _DVideoCapEvents_KeyUpEventHandler KeyUpEvent;
        public event EventHandler CustomVideoFormatError;
        public event _DVideoCapEvents_FullScreenKeyDownEventHandler FullScreenKeyDown;
        public event _DVideoCapEvents_FullScreenKeyUpEventHandler FullScreenKeyUp;

        /// <summary>
        /// Once GetOcx's result is stored, Ocx stops throwing. The cast throws if the instance does
        /// not implement _DVideoCap.
        /// </summary>
        protected override void AttachInterfaces()
        {
            this.ocx = (_DVideoCap)this.GetOcx();
        }

        protected override void CreateSink()
        {
            // Advises a new multicaster bound to this wrapper on the control's _DVideoCapEvents
            // connection point. It reads ocx, so it depends on AttachInterfaces having run first.
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, new AxVideoCapEventMulticaster(this), typeof(_DVideoCapEvents));
        }

        protected override void DetachSink()
        {
            // Ends the advise made in CreateSink, after which the control's events no longer reach
            // this wrapper's handlers.
            this.cookie.Disconnect();
        }

        /// <summary>
        /// The attached control, or InvalidActiveXStateException for the named method while none is.
        /// </summary>
        private _DVideoCap Ocx(string name)
        {
            // Example: a wrapper made with new AxVideoCap() that never gets a live control has ocx
            // still null, so Start() throws here, which the tests and example rely on.
            if (this.ocx == null)
            {
                // name is the calling method's own name from nameof, so the exception reports
                // which call came too early. MethodInvoke is used for every wrapper here.
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx;
        }

        public virtual short Start()
        {
            // Each wrapper below has this shape: get the control through Ocx with its own name,
            // then forward the arguments and return the control's result unchanged.
            return Ocx(nameof(Start)).Start();
        }

        public virtual void Stop()
        {
            Ocx(nameof(Stop)).Stop();
        }

        public virtual bool SnapShot(string strFileName)
        {
            return Ocx(nameof(SnapShot)).SnapShot(strFileName);
        }

        public virtual bool ScanTVChannels()
        {
            return Ocx(nameof(ScanTVChannels)).ScanTVChannels();
        }

        public virtual bool SnapShotJPEG(string strFileName, short iJPEGQuality)
        {
            return Ocx(nameof(SnapShotJPEG)).SnapShotJPEG(strFileName, iJPEGQuality);
        }

        public virtual void Pause()
        {
            Ocx(nameof(Pause)).Pause();
        }

        public virtual stdole.StdPicture SnapShot2Picture()
        {
            return Ocx(nameof(SnapShot2Picture)).SnapShot2Picture();
        }

        public virtual int SnapShot2HBITMAP()
        {
            return Ocx(nameof(SnapShot2HBITMAP)).SnapShot2HBITMAP();
        }

        public virtual void Resume()
        {
            Ocx(nameof(Resume)).Resume();
        }

        public virtual void ResizeControl(short iwidth, short iheight)
        {
            Ocx(nameof(ResizeControl)).ResizeControl(iwidth, iheight);
        }

        public virtual bool RefreshAudioInputPin(short iAudioDeviceIndex)
        {
            return Ocx(nameof(RefreshAudioInputPin)).RefreshAudioInputPin(iAudioDeviceIndex);
        }

        public virtual void RegisterMsg()
        {
            Ocx(nameof(RegisterMsg)).RegisterMsg();
        }

        public virtual void ShowFullScreen(bool bFullScreen)
        {
            Ocx(nameof(ShowFullScreen)).ShowFullScreen(bFullScreen);
        }

        public virtual void StopIPCamera()
        {
            Ocx(nameof(StopIPCamera)).StopIPCamera();
        }

        public virtual void UnRegisterMsg()
        {
            Ocx(nameof(UnRegisterMsg)).UnRegisterMsg();
        }

        public virtual void RefreshVideoDevice(short iVideoDeviceIndex)
        {
            Ocx(nameof(RefreshVideoDevice)).RefreshVideoDevice(iVideoDeviceIndex);
        }

        public virtual bool ShowVideoCapturePropertyPage(int hOwnerHandle)
        {
            return Ocx(nameof(ShowVideoCapturePropertyPage)).ShowVideoCapturePropertyPage(hOwnerHandle);
        }

        public virtual bool ShowVideoFormatPropertyPage(int hOwnerHandle)
        {
            return Ocx(nameof(ShowVideoFormatPropertyPage)).ShowVideoFormatPropertyPage(hOwnerHandle);
        }

        public virtual bool ShowAudioCapturePropertyPage(int hOwnerHandle)
        {
            return Ocx(nameof(ShowAudioCapturePropertyPage)).ShowAudioCapturePropertyPage(hOwnerHandle);
        }

        public virtual bool ShowCrossbarPropertyPage(int hOwnerHandle)
        {
            return Ocx(nameof(ShowCrossbarPropertyPage)).ShowCrossbarPropertyPage(hOwnerHandle);
        }

        public virtual short StartIPCamera(string strURL, string strUserID, string strPassword)
        {
            return Ocx(nameof(StartIPCamera)).StartIPCamera(strURL, strUserID, strPassword);
        }

        public virtual void ReleasePictureBox(stdole.StdPicture pic)
        {
            Ocx(nameof(ReleasePictureBox)).ReleasePictureBox(pic);
        }

        public virtual void ShowDualScreen(bool bShow)
        {
            Ocx(nameof(ShowDualScreen)).ShowDualScreen(bShow);
        }

        /// <summary>
        /// The sizes are passed by ref, so the caller sees whatever the control writes to them once
        /// the call returns.
        /// </summary>
        public virtual object GetSampleBufferRGB(ref int iwidth, ref int iheight)
        {
            return Ocx(nameof(GetSampleBufferRGB)).GetSampleBufferRGB(ref iwidth, ref iheight);
        }

        public virtual bool PIPInitDisplayArea(short iwidth, short iheight)
        {
            return Ocx(nameof(PIPInitDisplayArea)).PIPInitDisplayArea(iwidth, iheight);
        }

        public virtual bool PIPStart()
        {
            return Ocx(nameof(PIPStart)).PIPStart();
        }

        public virtual void PIPStop()
        {
            Ocx(nameof(PIPStop)).PIPStop();
        }

        public virtual bool PIPAddImage(string strImageFile, short iStretchMode, short iAlphaValue)
        {
            return Ocx(nameof(PIPAddImage)).PIPAddImage(strImageFile, iStretchMode, iAlphaValue);
        }

        public virtual bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue)
        {
            return Ocx(nameof(PIPAddVideoDevice)).PIPAddVideoDevice(iVideoDeviceIndex, iVideoFormatIndex, iStretchMode, iAlphaValue);
        }

        public virtual void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight)
        {
            Ocx(nameof(PIPAddPIPEffect)).PIPAddPIPEffect(iStartTime, iStopTime, iOffsetX, iOffsetY, iwidth, iheight);
        }

        public virtual void Unload()
        {
            Ocx(nameof(Unload)).Unload();
        }

        public virtual void AboutBox()
        {
            Ocx(nameof(AboutBox)).AboutBox();
        }

        /// <summary>
        /// The ?. makes a control event with no attached handler do nothing. sender and e pass
        /// through unchanged, so a handler's changes to e stay visible to the code that built e.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            this.ClickEvent?.Invoke(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DVideoCapEvents_MouseMoveEvent e)
        {
            this.MouseMoveEvent?.Invoke(sender, e);
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            this.DblClick?.Invoke(sender, e);
        }

        internal void RaiseOnCapturing(object sender, _DVideoCapEvents_CapturingEvent e)
        {
            this.Capturing?.Invoke(sender, e);
        }

        internal void RaiseOnDeviceChange(object sender, EventArgs e)
        {
            this.DeviceChange?.Invoke(sender, e);
        }

        internal void RaiseOnSampleBuffer(object sender, _DVideoCapEvents_SampleBufferEvent e)
        {
            this.SampleBuffer?.Invoke(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DVideoCapEvents_KeyDownEvent e)
        {
            this.KeyDownEvent?.Invoke(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, _DVideoCapEvents_KeyUpEvent e)
        {
            this.KeyUpEvent?.Invoke(sender, e);
        }

        internal void RaiseOnCustomVideoFormatError(object sender, EventArgs e)
        {
            this.CustomVideoFormatError?.Invoke(sender, e);
        }

        internal void RaiseOnFullScreenKeyDown(object sender, _DVideoCapEvents_FullScreenKeyDownEvent e)
        {
            this.FullScreenKeyDown?.Invoke(sender, e);
        }

        internal void RaiseOnFullScreenKeyUp(object sender, _DVideoCapEvents_FullScreenKeyUpEvent e)
        {
            this.FullScreenKeyUp?.Invoke(sender, e);
        }
    }
}
