/*
 * Declares a creatable COM collection whose members look entries up by name or index and show or
 * test property pages, each forwarded by DispId to the registered object. Because it implements
 * IEnumerable, C# can walk it with foreach, and the COM side supplies the enumerator.
 */
namespace VIDEOCAPLib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    
    [ComImport()]
    [Guid("36EFD2AC-43C5-497A-959D-24E1C1B42D10")]
    public class VideoCompressorsClass : IVideoCompressors, VideoCompressors, IEnumerable
    {
        /// <summary>
        /// Indexes are shorts, so only values up to 32767 can be passed without wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindVideoCompressor([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindVideoCompressorName(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool ShowPropertyPage(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool HasPropertyPage(short iIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, and TypeLibFunc 1 is the restricted flag that hides the member from
        /// scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

}
