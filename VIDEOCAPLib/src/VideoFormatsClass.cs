/*
 * Declares a creatable COM collection of video formats. A format can be searched by name to get a
 * short index, and an index can be queried for its name, width and height. Calls are forwarded
 * through dispatch IDs 2 to 5, and foreach works through the enumerator at DISPID_NEWENUM.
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
    [Guid("D1BF552D-235F-487D-B886-BEA11B61149B")]
    public class VideoFormatsClass : IVideoFormats, VideoFormats, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindVideoFormat([MarshalAs(UnmanagedType.BStr)] string strVideoFormat);
        /// <summary>
        /// Height and width come back as ints from separate calls, so building a size takes two
        /// round trips with the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int FindVideoFormatHeight(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int FindVideoFormatWidth(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindVideoFormatName(short index);
        /// <summary>
        /// TypeLibFuncFlags.FRestricted is the named form of the flag that the other collections
        /// give as the number 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

}
