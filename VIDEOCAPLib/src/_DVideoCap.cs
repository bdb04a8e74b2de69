/*
 * Declares the managed view of a video capture ActiveX control's dispatch interface. It covers
 * starting and stopping capture, snapshots, an IP camera source, device property pages and
 * picture-in-picture output. Each member is only a signature: the runtime turns a call into an
 * IDispatch invocation with its DispId and marshals arguments and results as VARIANTs. The control
 * itself holds all capture state.
 */
namespace VIDEOCAPLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Dispatch-only interface, since InterfaceIsIDispatch means every call goes through IDispatch by
	/// DispId, so the DispId values must match the control's type library and the member order does
	/// not matter.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("43510FCA-3010-43D1-9952-B8B712B9869C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoCap
	{
		/// <summary>
		/// Start returns a 16-bit status value from the control rather than void, so callers should
		/// read it instead of assuming capture began.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x43)]
		short Start();

		[DispId(0x44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Stop();

		/// <summary>
		/// The file name crosses as a BSTR, and the bool result is converted from a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x45)]
		bool SnapShot([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[DispId(70)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ScanTVChannels();
		/// <summary>
		/// Quality is a 16-bit short, so an int value must be narrowed first; the control decides
		/// which range it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x47)]
		bool SnapShotJPEG([MarshalAs(UnmanagedType.BStr)] string strFileName, short iJPEGQuality);
		[DispId(0x48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Pause();
		/// <summary>
		/// Returns a COM picture object reference; ReleasePictureBox below takes the same
		/// StdPicture type, so a caller can hand a picture back to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x49)]
		[return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdPicture SnapShot2Picture();
		/// <summary>
		/// The bitmap handle comes back as a 32-bit int rather than IntPtr, so callers wrap it
		/// themselves before passing it to APIs that expect a handle.
		/// </summary>
		[DispId(0x4a)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SnapShot2HBITMAP();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x4b)]
		void Resume();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x4c)]
		void ResizeControl(short iwidth, short iheight);
		[DispId(0x4d)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool RefreshAudioInputPin(short iAudioDeviceIndex);
		[DispId(0x4e)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RegisterMsg();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x4f)]
		void ShowFullScreen(bool bFullScreen);
		[DispId(80)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StopIPCamera();
		[DispId(0x51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void UnRegisterMsg();
		[DispId(0x52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RefreshVideoDevice(short iVideoDeviceIndex);
		/// <summary>
		/// Each property page method takes the owner window handle as a 32-bit int, so a window's
		/// IntPtr handle must be converted with ToInt32 before the call.
		/// </summary>
		[DispId(0x53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowVideoCapturePropertyPage(int hOwnerHandle);
		[DispId(0x54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowVideoFormatPropertyPage(int hOwnerHandle);
		[DispId(0x55)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowAudioCapturePropertyPage(int hOwnerHandle);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x56)]
		bool ShowCrossbarPropertyPage(int hOwnerHandle);
		/// <summary>
		/// URL, user ID and password travel as separate BSTRs; StopIPCamera is the separate call
		/// that ends this source.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x57)]
		short StartIPCamera([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserID, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		[DispId(0x58)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x59)]
		void ShowDualScreen(bool bShow);
		/// <summary>
		/// The return is marshaled as a VARIANT and surfaces as object; width and height are by
		/// reference so the control can write the frame size back into the caller's variables.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(90)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		object GetSampleBufferRGB(ref int iwidth, ref int iheight);
		[DispId(0x5b)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PIPInitDisplayArea(short iwidth, short iheight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x5c)]
		bool PIPStart();
		[DispId(0x5d)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PIPStop();
		[DispId(0x5e)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PIPAddImage([MarshalAs(UnmanagedType.BStr)] string strImageFile, short iStretchMode, short iAlphaValue);
		[DispId(0x5f)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool PIPAddVideoDevice(short iVideoDeviceIndex, short iVideoFormatIndex, short iStretchMode, short iAlphaValue);
		/// <summary>
		/// Times are doubles while offsets and size are 32-bit ints, unlike the short sizes
		/// PIPInitDisplayArea takes.
		/// </summary>
		[DispId(0x60)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PIPAddPIPEffect(double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iwidth, int iheight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x61)]
		void Unload();
		/// <summary>
		/// -552 is the reserved stock dispatch ID for an ActiveX About box.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();
	}
}
