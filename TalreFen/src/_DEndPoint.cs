/*
 * Declares the IDispatch interface behind EndPointClass. Each member is invoked by its DispId, so
 * the ids, not the declaration order, bind a call to the COM implementation. The members cover
 * setup, listening, placing and answering calls, media start and stop, gatekeeper use, user input,
 * configuration storage and two indexed properties. Most report success as bool results that the
 * caller has to test.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDispatchable marks the interface as callable through IDispatch, and FHidden keeps it out of
    /// type browsers.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport, Guid("4DA135ED-C7DE-4239-9ACC-5C7E981F235C")]
    public interface _DEndPoint
    {
        /// <summary>
        /// Initialize takes no arguments, and its bool is the only sign of whether setup worked.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        bool Initialize();
        /// <summary>
        /// IP crosses as a BSTR. port is a 16-bit signed short covering -32768 to 32767, so a port
        /// of 5000 passes unchanged.
        /// </summary>
        [PreserveSig, DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool StartListen([MarshalAs(UnmanagedType.BStr)] string IP, short port);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f), PreserveSig]
        bool Authorise([MarshalAs(UnmanagedType.BStr)] string code);
        /// <summary>
        /// reason is marshalled as its integer value, e.g. EndedByRemoteBusy crosses as 0x11 (17).
        /// sync is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x30)]
        bool HangUp(VISCallEndReason reason, int sync);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31), PreserveSig]
        bool AnswerCall();
        /// <summary>
        /// Returns an int level. outgoing is an int selector handed to the COM object as is.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        int AudioSignalLevel(int outgoing);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        bool StartSendAudio();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34), PreserveSig]
        bool StopSendAudio();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool StartSendVideo();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool StopSendVideo();
        /// <summary>
        /// index picks an entry from the COM object's codec list, and the returned BSTR becomes a
        /// managed string.
        /// </summary>
        [PreserveSig, DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AudioCodecName(int index);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool UnuseGatekeeper();
        /// <summary>
        /// host and password cross as BSTRs. The matching UnuseGatekeeper at 0x38 takes no
        /// arguments.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool UseGatekeeper([MarshalAs(UnmanagedType.BStr)] string host, [MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool MakeCall([MarshalAs(UnmanagedType.BStr)] string address);
        /// <summary>
        /// Pairs the string with a VISSendUserInputModes member, e.g. SUI_DTMFTone crosses as 4.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        bool SendUserInput([MarshalAs(UnmanagedType.BStr)] string value, VISSendUserInputModes mode);
        /// <summary>
        /// Decimal 60 equals 0x3c, so the ids stay in sequence after SendUserInput at 0x3b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(60)]
        bool SaveConfigString([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        [PreserveSig, DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveConfigInteger([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, int value);
        /// <summary>
        /// The Load methods take the same key and name arguments as the Save methods. def is a
        /// third argument passed through unchanged.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LoadConfigString([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string def);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f), PreserveSig]
        int LoadConfigInteger([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, int def);
        [PreserveSig, DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SendNonStandardMsg([MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// The get_/set_ pair at 0x42 forms one indexed property: outgoing is the index, and in the
        /// setter p1 is the value put. C# cannot declare such a property in an interface, so the
        /// accessors appear as SpecialName methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x42), PreserveSig]
        int get_VideoHold(int outgoing);
        [DispId(0x42), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_VideoHold(int outgoing, int p1);
        /// <summary>
        /// AudioCodecEnable at 0x43 follows the same get/put pattern, indexed by codec index, with
        /// an int value.
        /// </summary>
        [SpecialName, DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int get_AudioCodecEnable(int index);
        [DispId(0x43), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void set_AudioCodecEnable(int index, int p1);
        /// <summary>
        /// -552 is the standard dispatch id for showing an ActiveX control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552), PreserveSig]
        void AboutBox();
    }
}
