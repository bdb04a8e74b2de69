/*
 * Declares the managed face of a licensed COM ActiveX control and the event source it raises, with
 * members for capture, snapshots, IP camera streams, picture-in-picture and full-screen display.
 * None of the members has a managed body. Constructing the class makes the runtime create the
 * registered COM object with the CLSID in the Guid attribute, and each extern call is forwarded to
 * that object by the member's DispId. Events flow the other way, from the _DVideoCapEvents source
 * interface to handlers attached through the event members. State such as whether capture is
 * running lives only inside the COM object; this wrapper tracks nothing and enforces no call
 * order.
 */
namespace VIDEOCAPLib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// FLicensed marks the control as needing a license when it is created, and FControl marks it
    /// as an ActiveX control. ClassInterfaceType.None means no class interface is generated, so COM
    /// clients reach it only through the interfaces it lists. The Guid must match a registered
    /// CLSID, or construction throws a COMException. The ComSourceInterfaces string is a list of
    /// event interface names ended by two null characters.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    
    [ComImport()]
    [Guid("AA408ECC-E50B-401F-8036-021E81B9E5A1")]
    [ComSourceInterfaces("VIDEOCAPLib._DVideoCapEvents\0\0")]
    public class VideoCapClass : _DVideoCap, VideoCap, _DVideoCapEvents_Event
    {
        /// <summary>
        /// IDispatch callers find each member by DispId, here 67 to 97 and -552, so renumbering any
        /// of them breaks calls to the registered control even though the C# still compiles. Start
        /// passes back a short whose meaning is defined by the control, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern short Start();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void Stop();

        /// <summary>
        /// strFileName is marshaled as a BSTR. A false result is simply returned; nothing in this
        /// wrapper turns it into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern bool SnapShot([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern bool ScanTVChannels();

        /// <summary>
        /// iJPEGQuality is a 16-bit value passed through unchanged; no range is checked here, so
        /// any limits are applied by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern bool SnapShotJPEG([MarshalAs(UnmanagedType.BStr)] string strFileName, short iJPEGQuality);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void Pause();
        /// <summary>
        /// Returns the picture as an OLE stdole.StdPicture interface, which is the same type
        /// ReleasePictureBox accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture SnapShot2Picture();
       
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern int SnapShot2HBITMAP();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void Resume();

        /// <summary>
        /// Sizes are shorts, so int values need an explicit cast, and an unchecked cast of a value
        /// above 32767 wraps: 40000 becomes -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void ResizeControl(short iwidth, short iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern bool RefreshAudioInputPin(short iAudioDeviceIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void RegisterMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void ShowFullScreen(bool bFullScreen);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void StopIPCamera();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void UnRegisterMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void RefreshVideoDevice(short iVideoDeviceIndex);

        /// <summary>
        /// hOwnerHandle is a window handle carried in a 32-bit int, so from a WinForms window it is
        /// Handle.ToInt32(), which throws OverflowException if the value does not fit. The three
        /// property-page methods that follow take the handle the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern bool ShowVideoCapturePropertyPage(int hOwnerHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern bool ShowVideoFormatPropertyPage(int hOwnerHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern bool ShowAudioCapturePropertyPage(int hOwnerHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern bool ShowCrossbarPropertyPage(int hOwnerHandle);

        /// <summary>
        /// The URL, user ID and password each cross as a BSTR, and the short result comes back
        /// unchanged from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern short StartIPCamera([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserID, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern void ShowDualScreen(bool bShow);
        /// <summary>
        /// UnmanagedType.Struct makes the result a VARIANT surfaced as object, so callers must
        /// check its runtime type before casting. iwidth and iheight are passed by reference, so
        /// the control can write the dimensions back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSampleBufferRGB(ref int iwidth, ref int iheight);

        /// <summary>
        /// The PIP members are independent dispatch calls. Nothing here requires initializing the
        /// display area, or adding images and devices, before PIPStart, so any required order is
        /// enforced only by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern bool PIPInitDisplayArea(short iwidth, short iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern bool PIPStart();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void PIPStop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern bool PIPAddImage([MarshalAs(UnmanagedType.BStr)] string strImageFile, short iStretchMode, short iAlphaValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue);

        /// <summary>
        /// Times are doubles and the offsets and size are ints, unlike the short sizes taken by
        /// PIPInitDisplayArea and ResizeControl, so no narrowing cast is needed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void Unload();
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, which containers use to show a control's
        /// About dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The events of _DVideoCapEvents_Event; the runtime routes adding and removing a handler to
        /// the event provider named by its ComEventInterface attribute.
        /// </summary>
        public virtual extern event _DVideoCapEvents_ClickEventHandler Click;
        /// <summary>
        /// Each of these events is routed the same way as Click, and a handler stays connected
        /// until it is removed with -=.
        /// </summary>
        public virtual extern event _DVideoCapEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DVideoCapEvents_DblClickEventHandler DblClick;
        public virtual extern event _DVideoCapEvents_CapturingEventHandler Capturing;
        public virtual extern event _DVideoCapEvents_DeviceChangeEventHandler DeviceChange;
        public virtual extern event _DVideoCapEvents_SampleBufferEventHandler SampleBuffer;
        public virtual extern event _DVideoCapEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DVideoCapEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DVideoCapEvents_CustomVideoFormatErrorEventHandler CustomVideoFormatError;
        public virtual extern event _DVideoCapEvents_FullScreenKeyDownEventHandler FullScreenKeyDown;
        public virtual extern event _DVideoCapEvents_FullScreenKeyUpEventHandler FullScreenKeyUp;

    }

}
