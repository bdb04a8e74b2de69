/*
 * Declares a creatable COM collection of WMV profiles. FindWMVProfile returns a short index for a
 * profile name, and FindWMVProfileDesc and FindWMVProfileName turn that index back into a
 * description or a name.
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
    [Guid("C074F5D8-D530-45CF-A1DE-B492D499967C")]
    public class WMVProfilesClass : IWMVProfiles, WMVProfiles, IEnumerable
    {
        /// <summary>
        /// Description and name come from separate dispatch calls, 3 and 4. Each returned BSTR
        /// becomes a managed string, and the marshaler frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileDesc(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileName(short index);
        /// <summary>
        /// The attributes are listed in a different order from the other collections, which has no
        /// effect; this is still the restricted DISPID_NEWENUM member that foreach uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(1)]
        public virtual extern IEnumerator GetEnumerator();
    }

}
