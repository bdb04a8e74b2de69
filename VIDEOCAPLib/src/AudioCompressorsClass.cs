/*
 * Wraps a creatable COM class, found by the CLSID in its Guid, that lists audio compressors. One
 * call maps a name string to a short, and another maps a short index back to a BSTR name. Every
 * member is extern, so each call goes straight to the COM object.
 */
namespace VIDEOCAPLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7CC09576-3DB2-45D8-A7CD-3671480B1071")]
    public class AudioCompressorsClass : IAudioCompressors, AudioCompressors, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern short FindAudioCompressor([MarshalAs(UnmanagedType.BStr)] string strName);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindAudioCompressorName(short index);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the returned IEnumVARIANT into
        /// an IEnumerator, so foreach works over the list.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
