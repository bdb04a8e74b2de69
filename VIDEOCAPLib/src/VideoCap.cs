namespace VIDEOCAPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the capture control: "new VideoCap()" creates a VideoCapClass.
    /// </summary>
    [ComImport()]
    [Guid("43510FCA-3010-43D1-9952-B8B712B9869C")]
    [CoClass(typeof(VideoCapClass))]
    public interface VideoCap : _DVideoCap, _DVideoCapEvents_Event
    {
    }
}
