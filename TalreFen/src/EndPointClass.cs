/*
 * Wraps a COM calling component as a managed class. Every method and event is declared extern with
 * no managed body, so the runtime forwards each call to the COM object behind it. The methods
 * mirror _DEndPoint member for member, with the same DispIds. The enums in this namespace supply
 * typed arguments such as the hang-up reason and the user-input mode. Indexed properties show up
 * as get_/set_ method pairs because C# cannot declare them directly. Events run the other way: the
 * COM object raises them into handlers attached through the eleven event members.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes `new EndPointClass()` create the COM object registered under
    /// that class id rather than a managed instance. ClassInterfaceType.None adds no generated
    /// class interface, so callers reach the object through _DEndPoint, EndPoint and the event
    /// interface. The ComSourceInterfaces string names the outgoing interface, followed by the null
    /// terminators that attribute's string form requires.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TalreFen._DEndPointEvents\x0\0"), Guid("A9EFE45F-8BB5-46FF-B62F-5284922463DE"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class EndPointClass : _DEndPoint, EndPoint, _DEndPointEvents_Event
    {
        /// <summary>
        /// The result comes back as a plain bool, so callers have to test it to learn whether the
        /// call succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x2d)]
        public virtual extern bool Initialize();
        /// <summary>
        /// IP crosses as a BSTR. port is a 16-bit signed short, so it holds -32768 to 32767, and a
        /// value such as 5000 passes unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e), PreserveSig]
        public virtual extern bool StartListen([MarshalAs(UnmanagedType.BStr)] string IP, short port);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x2f)]
        public virtual extern bool Authorise([MarshalAs(UnmanagedType.BStr)] string code);
        /// <summary>
        /// reason crosses as its underlying int, e.g. EndedByLocalUser as 0 and EndedByRemoteBusy
        /// as 17. sync is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x30)]
        public virtual extern bool HangUp(VISCallEndReason reason, int sync);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool AnswerCall();
        /// <summary>
        /// DispId 50 is decimal, equal to 0x32, so it falls in order between AnswerCall at 0x31 and
        /// StartSendAudio at 0x33. Each member here must carry the same id as on _DEndPoint.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern int AudioSignalLevel(int outgoing);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33), PreserveSig]
        public virtual extern bool StartSendAudio();
        [DispId(0x34), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopSendAudio();
        [DispId(0x35), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StartSendVideo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36), PreserveSig]
        public virtual extern bool StopSendVideo();
        /// <summary>
        /// The BSTR returned by the COM object is converted to a managed string by the marshaller.
        /// The same int index form is taken by get_/set_AudioCodecEnable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AudioCodecName(int index);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool UnuseGatekeeper();
        [DispId(0x39), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UseGatekeeper([MarshalAs(UnmanagedType.BStr)] string host, [MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(0x3a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool MakeCall([MarshalAs(UnmanagedType.BStr)] string address);
        [DispId(0x3b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SendUserInput([MarshalAs(UnmanagedType.BStr)] string value, VISSendUserInputModes mode);
        /// <summary>
        /// DispId 60 is decimal for 0x3c, which continues the run after SendUserInput at 0x3b.
        /// </summary>
        [DispId(60), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveConfigString([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x3d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveConfigInteger([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, int value);
        /// <summary>
        /// Both Load methods take the same key and name arguments as the two Save methods, plus a
        /// third value that is handed to the COM object unchanged.
        /// </summary>
        [DispId(0x3e), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LoadConfigString([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string def);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f), PreserveSig]
        public virtual extern int LoadConfigInteger([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string name, int def);
        [DispId(0x40), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SendNonStandardMsg([MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// get_VideoHold and set_VideoHold share DispId 0x42 because they are the property-get and
        /// property-put of one indexed property. outgoing is the index, and in the setter p1 is the
        /// value put. SpecialName marks both as accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42), PreserveSig, SpecialName]
        public virtual extern int get_VideoHold(int outgoing);
        [DispId(0x42), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void set_VideoHold(int outgoing, int p1);
        /// <summary>
        /// AudioCodecEnable uses the same get/put pattern at 0x43, indexed by codec index, with an
        /// int where a flag might be expected.
        /// </summary>
        [DispId(0x43), SpecialName, PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_AudioCodecEnable(int index);
        [DispId(0x43), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void set_AudioCodecEnable(int index, int p1);
        /// <summary>
        /// DispId -552 is the standard dispatch id for an ActiveX control's about box.
        /// </summary>
        [DispId(-552), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Each event is extern as well, so adding or removing a handler is done by the runtime.
        /// The runtime attaches the delegate to the COM object's event source, which then calls it.
        /// </summary>
        public virtual extern event _DEndPointEvents_OnAnswerCallEventHandler OnAnswerCall;
        public virtual extern event _DEndPointEvents_OnWaitForAnswerEventHandler OnWaitForAnswer;
        public virtual extern event _DEndPointEvents_OnConnectionClearedEventHandler OnConnectionCleared;
        public virtual extern event _DEndPointEvents_OnConnectionEstablishedEventHandler OnConnectionEstablished;
        public virtual extern event _DEndPointEvents_OnReceiveUserInputEventHandler OnReceiveUserInput;
        public virtual extern event _DEndPointEvents_OnAudioStartEventHandler OnAudioStart;
        public virtual extern event _DEndPointEvents_OnAudioStopEventHandler OnAudioStop;
        public virtual extern event _DEndPointEvents_OnVideoStartEventHandler OnVideoStart;
        public virtual extern event _DEndPointEvents_OnVideoStopEventHandler OnVideoStop;
        public virtual extern event _DEndPointEvents_OnUseGatekeeperEventHandler OnUseGatekeeper;
        public virtual extern event _DEndPointEvents_OnReceiveNonStandardMsgEventHandler OnReceiveNonStandardMsg;
    }
}
