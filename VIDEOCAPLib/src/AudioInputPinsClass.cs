/*
 * Wraps a creatable COM class, found by the CLSID in its Guid, that lists audio input pins. Names
 * map to short indexes and indexes map back to names. One extra call takes a pin index with a
 * double level and returns a bool. Every member is extern and runs in the COM object.
 */
namespace VIDEOCAPLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8DEDCF72-22B3-4761-8460-C57867FC3A17")]
    public class AudioInputPinsClass : IAudioInputPins, AudioInputPins, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern short FindInputPin([MarshalAs(UnmanagedType.BStr)] string strInputPinName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindInputPinName(short index);
        /// <summary>
        /// The short index is of the same kind that FindInputPin returns and FindInputPinName
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool SetMixLevel(short iIndex, double iMixLevel);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the IEnumVARIANT into an
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
