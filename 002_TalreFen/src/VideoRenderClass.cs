namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// COM coclass for video display; it is created from the Guid, and its events are raised
    /// through _DVideoRenderEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B4092515-1A37-48F0-A68B-70746D6845BF"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("TalreFen._DVideoRenderEvents\x0\0"), ComImport]
    public class VideoRenderClass : _DVideoRender, VideoRender, _DVideoRenderEvents_Event
    {
        /// <summary>
        /// Returns false on failure, because PreserveSig suppresses HRESULT exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), PreserveSig]
        public virtual extern bool SaveCurrentFrameToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The frame is returned as an stdole picture interface that holds a COM reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture CurrentFrame();
    }
}
