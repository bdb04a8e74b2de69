/*
 * Declares a creatable COM collection of video inputs that maps an input name to a short index and
 * an index back to its name, forwarding both calls through dispatch IDs 2 and 3.
 */
namespace VIDEOCAPLib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    
    [ComImport()]
    [Guid("A70FCE9D-3CAF-4BB1-81D1-122378FB2BAC")]
    public class VideoInputsClass : IVideoInputs, VideoInputs, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindVideoInput([MarshalAs(UnmanagedType.BStr)] string strVideoInput);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindVideoInputName(short index);
        /// <summary>
        /// This enumerator follows the same DISPID_NEWENUM and marshaler pattern as the other
        /// collections, so foreach yields whatever the object's IEnumVARIANT returns, typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

}
