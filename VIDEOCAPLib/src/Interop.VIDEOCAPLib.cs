#pragma warning disable 1591

namespace VIDEOCAPLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// A ComImport class with no body of its own: constructing it makes the runtime create the COM
    /// object whose CLSID is this Guid. ClassInterfaceType.None means no extra class interface is
    /// exposed, only the interfaces listed. Listing both IDevices and Devices, which share one IID,
    /// lets the same instance be cast to either. IEnumerable lets callers use foreach.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("72A4219D-8FC1-4E2B-A9C1-77654FD3B5BB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DevicesClass : IDevices, Devices, IEnumerable
    {
        
        /// <summary>
        /// Being extern with InternalCall, this has no managed body; the runtime forwards the call
        /// to the COM object. PreserveSig keeps the signature as declared instead of reading the
        /// return as an HRESULT plus a retval. The DispId matches IDevices.FindDevice, and must
        /// stay in step with it. The [In] BSTR string is copied to the server for the call only,
        /// and nothing is copied back.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FindDevice([In()] [MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string. The index is a 16-bit
        /// short, so values above 32767 cannot be passed. It is the same type FindDevice returns,
        /// so that result can be passed here without conversion.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FindDeviceName(short index);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The runtime asks the server for its
        /// IEnumVARIANT, and EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator. That
        /// wrapper is what foreach walks. FRestricted hides the member from type-library browsers
        /// and scripting clients. The marshaler is named by a full assembly-qualified string, split
        /// over two literals, so a typo in it only surfaces when the call is made.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means every call goes through IDispatch::Invoke with the member's
    /// DispId, not through a vtable slot. Reordering members is therefore harmless, but each DispId
    /// must match the one the server uses. A wrong value calls a different member or fails at run
    /// time.
    /// </summary>
    [ComImport()]
    [Guid("84AACB3E-E9E5-4DD2-A677-8A099A5BFF25")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioCompressors : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindAudioCompressor([In()] [MarshalAs(UnmanagedType.BStr)] string strName);
        
        /// <summary>
        /// Takes the same short type that FindAudioCompressor returns, so the two can be chained
        /// directly.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindAudioCompressorName(short index);

        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so a call through this interface binds
        /// to the DispId -4 version with the custom marshaler. The interface still satisfies
        /// IEnumerable for foreach.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Adds no members and reuses the IID of IAudioCompressors. Because of the CoClass attribute,
    /// new AudioCompressors() in C# creates an AudioCompressorsClass object and types it as this
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("84AACB3E-E9E5-4DD2-A677-8A099A5BFF25")]
    [CoClass(typeof(AudioCompressorsClass))]
    public interface AudioCompressors : IAudioCompressors
    {
    }
    
    /// <summary>
    /// Same member shape as IDevices (DispIds 2, 3 and -4), but it has its own IID. A cast from one
    /// to the other succeeds only if the server object answers QueryInterface for that IID.
    /// </summary>
    [ComImport()]
    [Guid("D4E1418D-11CD-4AEF-BBBC-5518AB049180")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioDevices : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindDevice([In()] [MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindDeviceName(short index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Same pairing as the other empty interfaces: the IID is shared with IAudioDevices, and new on
    /// this name creates AudioDevicesClass.
    /// </summary>
    [ComImport()]
    [Guid("D4E1418D-11CD-4AEF-BBBC-5518AB049180")]
    [CoClass(typeof(AudioDevicesClass))]
    public interface AudioDevices : IAudioDevices
    {
    }
    
    /// <summary>
    /// Unlike the other lookup interfaces, this one also has a setter, SetMixLevel, at DispId 4,
    /// alongside the string and short lookups and enumeration.
    /// </summary>
    [ComImport()]
    [Guid("84FE9018-73A2-4A83-B2E3-526B34D6907A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAudioInputPins : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindInputPin([In()] [MarshalAs(UnmanagedType.BStr)] string strInputPinName);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindInputPinName(short index);
        
        /// <summary>
        /// Both arguments go by value in the dispatch call, iIndex as a 16-bit short and iMixLevel
        /// as a double. The declaration places no range on the double, so the server decides what
        /// it accepts. The bool result is converted from the COM boolean returned by Invoke.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetMixLevel(short iIndex, double iMixLevel);

        /// <summary>
        /// Enumeration for this interface uses the same DispId -4 mechanism, with the enumerator
        /// wrapped by the custom marshaler.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("84FE9018-73A2-4A83-B2E3-526B34D6907A")]
    [CoClass(typeof(AudioInputPinsClass))]
    public interface AudioInputPins : IAudioInputPins
    {
    }
    
    /// <summary>
    /// DevicesClass, at the top of this file, implements this interface, and its own member
    /// declarations carry the same DispIds.
    /// </summary>
    [ComImport()]
    [Guid("B0FB0862-4A4F-4395-BB42-8D31903ED98C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDevices : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindDevice([In()] [MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindDeviceName(short index);
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CoClass points at DevicesClass, so new Devices() yields an instance of the class
    /// declared at the top of the file.
    /// </summary>
    [ComImport()]
    [Guid("B0FB0862-4A4F-4395-BB42-8D31903ED98C")]
    [CoClass(typeof(DevicesClass))]
    public interface Devices : IDevices
    {
    }
    
    /// <summary>
    /// Holds three index-based queries (DispIds 2, 3 and 4) plus enumeration. TVChannelsClass, at
    /// the end of the file, repeats all of them.
    /// </summary>
    [ComImport()]
    [Guid("5C67BD7A-E0FA-41EF-8A03-F04DE42B9705")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITVChannels : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindChannel([In()] [MarshalAs(UnmanagedType.BStr)] string strTVChannel);
        
        /// <summary>
        /// Returns a string, not a number, for the given short, so callers must convert it
        /// themselves if they need a number.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindChannelNo(short index);
        
        /// <summary>
        /// The int result is 32-bit and needs no MarshalAs attribute, because it maps directly to a
        /// VARIANT integer returned by Invoke.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindChannelSignal(short index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("5C67BD7A-E0FA-41EF-8A03-F04DE42B9705")]
    [CoClass(typeof(TVChannelsClass))]
    public interface TVChannels : ITVChannels
    {
    }
    
    /// <summary>
    /// Unlike the collection interfaces, this one does not extend IEnumerable. It exposes a single
    /// member and no lookup methods.
    /// </summary>
    [ComImport()]
    [Guid("23A87658-4229-4F90-8E1A-05EBB407B71B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoCompressor
    {
        
        /// <summary>
        /// Takes no argument, whereas IVideoCompressors.ShowPropertyPage takes a short index. Both
        /// use DispId 2 and 4 respectively on separate IIDs, so they never clash. The bool comes
        /// back from the COM boolean in the Invoke result.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowPropertyPage();
    }
    
    /// <summary>
    /// New VideoCompressor() creates a VideoCompressorClass object through this CoClass mapping,
    /// and the IID is the same as IVideoCompressor.
    /// </summary>
    [ComImport()]
    [Guid("23A87658-4229-4F90-8E1A-05EBB407B71B")]
    [CoClass(typeof(VideoCompressorClass))]
    public interface VideoCompressor : IVideoCompressor
    {
    }
    
    /// <summary>
    /// Includes two index-based methods about property pages (DispIds 4 and 5) besides the name
    /// lookups. These declarations enforce no order between HasPropertyPage and ShowPropertyPage.
    /// </summary>
    [ComImport()]
    [Guid("19534C76-9593-4369-B2EF-7163D0AC5553")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoCompressors : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindVideoCompressor([In()] [MarshalAs(UnmanagedType.BStr)] string strName);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindVideoCompressorName(short index);
        
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowPropertyPage(short iIndex);
        
        /// <summary>
        /// Takes the same short index as ShowPropertyPage and returns a bool. Each call is a
        /// separate Invoke round trip.
        /// </summary>
        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasPropertyPage(short iIndex);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("19534C76-9593-4369-B2EF-7163D0AC5553")]
    [CoClass(typeof(VideoCompressorsClass))]
    public interface VideoCompressors : IVideoCompressors
    {
    }
    
    /// <summary>
    /// DispId order differs from the other lookup interfaces: here 3 and 4 return int height and
    /// width, and the string lookup sits at 5. Code that assumes DispId 3 always returns a name
    /// would be wrong here.
    /// </summary>
    [ComImport()]
    [Guid("DD55C4EB-00E7-46AD-8137-E5A3EFA206E8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoFormats : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindVideoFormat([In()] [MarshalAs(UnmanagedType.BStr)] string strVideoFormat);
        
        /// <summary>
        /// For one short index i, FindVideoFormatHeight(i) and FindVideoFormatWidth(i) are two
        /// separate Invoke calls. The server may return different ints for the same index if its
        /// state changes between them.
        /// </summary>
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindVideoFormatHeight(short index);
        
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindVideoFormatWidth(short index);
        
        /// <summary>
        /// The string result for an index is at DispId 5 here, not 3 as in most of the other
        /// interfaces in this file.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindVideoFormatName(short index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Shares the IID of IVideoFormats. New VideoFormats() creates a VideoFormatsClass instance.
    /// </summary>
    [ComImport()]
    [Guid("DD55C4EB-00E7-46AD-8137-E5A3EFA206E8")]
    [CoClass(typeof(VideoFormatsClass))]
    public interface VideoFormats : IVideoFormats
    {
    }
    
    /// <summary>
    /// The shape is the same as the device interfaces: a string-to-short lookup at 2, a
    /// short-to-string lookup at 3, and enumeration at -4.
    /// </summary>
    [ComImport()]
    [Guid("A6E98D4D-D86D-47D2-9C88-9C9CDA17B09C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoInputs : IEnumerable
    {
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindVideoInput([In()] [MarshalAs(UnmanagedType.BStr)] string strVideoInput);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindVideoInputName(short index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CoClass mapping lets new VideoInputs() create VideoInputsClass, typed as this interface.
    /// </summary>
    [ComImport()]
    [Guid("A6E98D4D-D86D-47D2-9C88-9C9CDA17B09C")]
    [CoClass(typeof(VideoInputsClass))]
    public interface VideoInputs : IVideoInputs
    {
    }
    
    /// <summary>
    /// Holds two string lookups by index, at DispIds 3 and 4, plus the string-to-short lookup at 2.
    /// </summary>
    [ComImport()]
    [Guid("5B0BD413-EBC9-4B48-9F99-414B25C867CE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWMVProfiles : IEnumerable
    {
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short FindWMVProfile([In()] [MarshalAs(UnmanagedType.BStr)] string strProfile);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindWMVProfileDesc(short index);
        
        /// <summary>
        /// The second string result for the same short index; it comes from DispId 4, while
        /// FindWMVProfileDesc comes from DispId 3.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FindWMVProfileName(short index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Shares the IID of IWMVProfiles, and new WMVProfiles() creates WMVProfilesClass.
    /// </summary>
    [ComImport()]
    [Guid("5B0BD413-EBC9-4B48-9F99-414B25C867CE")]
    [CoClass(typeof(WMVProfilesClass))]
    public interface WMVProfiles : IWMVProfiles
    {
    }
    
    /// <summary>
    /// Mirrors ITVChannels member for member, with the same DispIds. Constructing it creates the
    /// COM object with this CLSID. It implements both ITVChannels and TVChannels, which share one
    /// IID, so it can be cast to either.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("746654CA-9736-47D2-BC77-1A8447AA57D6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TVChannelsClass : ITVChannels, TVChannels, IEnumerable
    {
        
        /// <summary>
        /// No managed body: the runtime routes the call to the COM object, and the string goes in
        /// as a BSTR for the call only.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FindChannel([In()] [MarshalAs(UnmanagedType.BStr)] string strTVChannel);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FindChannelNo(short index);
        
        /// <summary>
        /// Returns a 32-bit int for a 16-bit index, matching DispId 4 on ITVChannels.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindChannelSignal(short index);
        
        /// <summary>
        /// DISPID_NEWENUM again. The IEnumVARIANT from the server comes back wrapped as
        /// IEnumerator, so foreach over a TVChannelsClass instance walks what the server
        /// enumerates.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
#pragma warning restore 1591
