/*
 * Wraps a creatable COM class, found by the CLSID in its Guid, that lists audio devices. One call
 * maps a device name to a short, and another maps a short index back to a BSTR name. Every member
 * is extern, so each call goes straight to the COM object.
 */
namespace VIDEOCAPLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("251E3BA8-6D98-49E5-B5B5-B69A176602B9"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AudioDevicesClass : IAudioDevices, AudioDevices, IEnumerable
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short FindDevice([MarshalAs(UnmanagedType.BStr)] string strDeviceName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string FindDeviceName(short index);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler exposes the returned IEnumVARIANT as
        /// an IEnumerator for foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
