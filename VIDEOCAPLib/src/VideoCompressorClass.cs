/*
 * Declares a creatable COM coclass with the CLSID in its Guid attribute; its one member forwards
 * ShowPropertyPage through dispatch ID 2 and returns the object's bool result.
 */
namespace VIDEOCAPLib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    
    [ComImport()]
    [Guid("2D4001B8-FF82-40BC-9D44-6FE62719D870")]
    public class VideoCompressorClass : IVideoCompressor, VideoCompressor
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool ShowPropertyPage();

    }

}
