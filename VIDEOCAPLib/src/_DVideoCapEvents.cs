/*
 * Declares the outgoing dispatch interface through which the video capture control raises its
 * events, from stock mouse and key events to capture progress, device changes and raw sample
 * buffers. The control calls these methods by DispId, so a sink must answer to the same DispIds;
 * the delegates in this namespace mirror each method's parameter list.
 */
namespace VIDEOCAPLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("B8444C01-539F-4776-B092-F593B7AE8CC2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoCapEvents
	{
		/// <summary>
		/// Negative DispIds are the reserved stock event IDs for Click, DblClick, MouseMove,
		/// KeyDown and KeyUp; 1 through 6 are the control's own events.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Click();
		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick();
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Capturing(int lFrame, int lDropFrame);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void DeviceChange();
		/// <summary>
		/// pBuffer arrives as a by-reference int, with iBufferLen giving the length separately.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SampleBuffer(short iwidth, short iheight, double iSampleTime, ref int pBuffer, int iBufferLen);
		/// <summary>
		/// KeyCode is passed by reference, so a handler can write a new value into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);
		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyUp(ref short KeyCode, short Shift);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CustomVideoFormatError();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void FullScreenKeyDown(short iChar, short iFlags);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void FullScreenKeyUp(short iChar, short iFlags);
	}
}
