/*
 * Wraps an ActiveX end point component so a Windows Forms program can call it and receive its
 * events. Calls go through ocx, which AttachInterfaces sets from GetOcx; each public method first
 * checks that ocx is not null and then forwards its arguments unchanged. For events, CreateSink
 * builds a multicaster around this wrapper and registers it with the component through a
 * connection point cookie, and DetachSink disconnects that cookie. The internal RaiseOnOn methods
 * invoke the delegate fields that the synchronized add and remove accessors maintain. CreateSink
 * hands ocx to the cookie, so it depends on AttachInterfaces having run first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
	/// <summary>
	/// Every endpoint handler follows the sender-plus-argument-object pattern, so one method can be
	/// attached wherever the argument types match.
	/// </summary>
	public delegate void _DEndPointEvents_OnAudioStartEventHandler(object sender, AxTalreFen._DEndPointEvents_OnAudioStartEvent e);

	/// <summary>
	/// Paired with the audio-start signature, but each event has its own argument class, so
	/// handlers are typed per event.
	/// </summary>
	public delegate void _DEndPointEvents_OnAudioStopEventHandler(object sender, AxTalreFen._DEndPointEvents_OnAudioStopEvent e);

	/// <summary>
	/// Raised when a call is cleared; the argument object carries whatever the component reports
	/// for that call.
	/// </summary>
	public delegate void _DEndPointEvents_OnConnectionClearedEventHandler(object sender, AxTalreFen._DEndPointEvents_OnConnectionClearedEvent e);

	/// <summary>
	/// Handlers get the non-standard message data in the argument object, not as separate
	/// parameters.
	/// </summary>
	public delegate void _DEndPointEvents_OnReceiveNonStandardMsgEventHandler(object sender, AxTalreFen._DEndPointEvents_OnReceiveNonStandardMsgEvent e);

	/// <summary>
	/// User input from the far side arrives wrapped in the argument object, following the same
	/// sender-plus-arguments shape.
	/// </summary>
	public delegate void _DEndPointEvents_OnReceiveUserInputEventHandler(object sender, AxTalreFen._DEndPointEvents_OnReceiveUserInputEvent e);

	/// <summary>
	/// Signature for gatekeeper-use notifications; attach it only to the matching event, since
	/// argument types differ per event.
	/// </summary>
	public delegate void _DEndPointEvents_OnUseGatekeeperEventHandler(object sender, AxTalreFen._DEndPointEvents_OnUseGatekeeperEvent e);

	/// <summary>
	/// Video start and stop use separate argument classes, just as audio start and stop do.
	/// </summary>
	public delegate void _DEndPointEvents_OnVideoStartEventHandler(object sender, AxTalreFen._DEndPointEvents_OnVideoStartEvent e);

	public delegate void _DEndPointEvents_OnVideoStopEventHandler(object sender, AxTalreFen._DEndPointEvents_OnVideoStopEvent e);

/// <summary>
/// Windows Forms wrapper for the VoIP end point control; this class id must match the one passed to the
/// base constructor.
/// </summary>
[ClsidAttribute("{a9efe45f-8bb5-46ff-b62f-5284922463de}")]
[DesignTimeVisible(true)]
[DefaultEvent("OnAnswerCall")]
public class AxEndPoint : AxHost
{
    /// <summary>
    /// Stays null until AttachInterfaces succeeds; every member throws while it is null.
    /// </summary>
    private TalreFen._DEndPoint ocx = null;

    /// <summary>
    /// Created in CreateSink and given this wrapper; keeping it in a field keeps the sink object
    /// reachable for as long as this wrapper is.
    /// </summary>
    private AxEndPointEventMulticaster eventMulticaster = null;

    /// <summary>
    /// Holds the connection made in CreateSink, and DetachSink disconnects through it; it stays
    /// null if CreateSink failed before assigning it.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// One delegate field per event. Null means no subscribers, and only the synchronized add and
    /// remove accessors below change these fields.
    /// </summary>
    private EventHandler onAnswerCall = null;
    private EventHandler onWaitForAnswer = null;
    private _DEndPointEvents_OnConnectionClearedEventHandler onConnectionCleared = null;
    /// <summary>
    /// The answer, wait-for-answer and established events use plain EventHandler, so their raise
    /// methods receive bare EventArgs with no call data.
    /// </summary>
    private EventHandler onConnectionEstablished = null;
    private _DEndPointEvents_OnReceiveUserInputEventHandler onReceiveUserInput = null;
    private _DEndPointEvents_OnAudioStartEventHandler onAudioStart = null;
    private _DEndPointEvents_OnAudioStopEventHandler onAudioStop = null;
    private _DEndPointEvents_OnVideoStartEventHandler onVideoStart = null;
    private _DEndPointEvents_OnVideoStopEventHandler onVideoStop = null;
    private _DEndPointEvents_OnUseGatekeeperEventHandler onUseGatekeeper = null;
    private _DEndPointEvents_OnReceiveNonStandardMsgEventHandler onReceiveNonStandardMsg = null;

    /// <summary>
    /// The id given to the base must be the same as the ClsidAttribute string above, since both
    /// name the same component class.
    /// </summary>
    public AxEndPoint() : base("a9efe45f-8bb5-46ff-b62f-5284922463de")
    {
    }

    /// <summary>
    /// Must be called once before the end point listens or calls.
    /// </summary>
    public virtual bool Initialize()
    {
        // Every method below opens with this guard. While ocx is null, either because
        // AttachInterfaces has not run or because it failed, the call throws
        // InvalidActiveXStateException, naming the member and the invoke kind, rather than a
        // NullReferenceException.
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
        // The component's bool is returned as is; the wrapper does not check it.
        return ocx.Initialize();
    }                                               

    /// <summary>
    /// Ports above 32767 are passed as their wrapped negative short value.
    /// </summary>
    public virtual bool StartListen(string iP, short port)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("StartListen", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Worked example: a caller that wants port 40000 must pass (short)40000, which is -25536,
        // and that value reaches the component unchanged.
        return ocx.StartListen(iP, port);
    }                                               

    public virtual bool Authorise(string code)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Authorise", AxHost.ActiveXInvokeKind.MethodInvoke);
        // The code string is forwarded as is; nothing here checks it for null or empty.
        return ocx.Authorise(code);
    }                                               

    /// <summary>
    /// The reason is reported back in OnConnectionCleared.
    /// </summary>
    public virtual bool HangUp(TalreFen.VISCallEndReason reason, int sync)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("HangUp", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Both reason and sync are forwarded without checks; sync is a plain int, so any value
        // reaches the component.
        return ocx.HangUp(reason, sync);
    }                                               

    public virtual bool AnswerCall()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("AnswerCall", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.AnswerCall();
    }                                               

    public virtual int AudioSignalLevel(int outgoing)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("AudioSignalLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
        // outgoing is forwarded as an int, and the returned level is neither scaled nor clamped
        // here.
        return ocx.AudioSignalLevel(outgoing);
    }                                               

    public virtual bool StartSendAudio()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("StartSendAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Start and stop are separate calls with separate results. The wrapper does not record
        // whether sending is on, so repeated starts all reach the component.
        return ocx.StartSendAudio();
    }                                               

    public virtual bool StopSendAudio()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("StopSendAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.StopSendAudio();
    }                                               

    public virtual bool StartSendVideo()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("StartSendVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        // As with audio, the sending state lives only in the component.
        return ocx.StartSendVideo();
    }                                               

    public virtual bool StopSendVideo()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("StopSendVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.StopSendVideo();
    }                                               

    public virtual string AudioCodecName(int index)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("AudioCodecName", AxHost.ActiveXInvokeKind.MethodInvoke);
        // index is not range-checked; what happens with an out-of-range value is left to the
        // component.
        return ocx.AudioCodecName(index);
    }                                               

    public virtual bool UnuseGatekeeper()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("UnuseGatekeeper", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Pairs with UseGatekeeper. Neither wrapper method keeps any gatekeeper state of its own.
        return ocx.UnuseGatekeeper();
    }                                               

    /// <summary>
    /// Registration is reported in OnUseGatekeeper.
    /// </summary>
    public virtual bool UseGatekeeper(string host, string password)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("UseGatekeeper", AxHost.ActiveXInvokeKind.MethodInvoke);
        // host and password are forwarded as plain strings and are not stored by the wrapper.
        return ocx.UseGatekeeper(host, password);
    }                                               

    /// <summary>
    /// Ringing is reported in OnWaitForAnswer, the answer in OnConnectionEstablished.
    /// </summary>
    public virtual bool MakeCall(string address)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("MakeCall", AxHost.ActiveXInvokeKind.MethodInvoke);
        // The returned bool is the component's immediate answer; progress after that arrives only
        // through events.
        return ocx.MakeCall(address);
    }                                               

    public virtual bool SendUserInput(string value, TalreFen.VISSendUserInputModes mode)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("SendUserInput", AxHost.ActiveXInvokeKind.MethodInvoke);
        // mode is forwarded without a range check, so any value cast to the enum reaches the
        // component.
        return ocx.SendUserInput(value, mode);
    }                                               

    public virtual bool SaveConfigString(string key, string name, string value)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("SaveConfigString", AxHost.ActiveXInvokeKind.MethodInvoke);
        // All three strings go to the component unchanged; storage is handled there, and the
        // wrapper keeps no cache.
        return ocx.SaveConfigString(key, name, value);
    }                                               

    public virtual bool SaveConfigInteger(string key, string name, int value)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("SaveConfigInteger", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.SaveConfigInteger(key, name, value);
    }                                               

    public virtual string LoadConfigString(string key, string name, string def)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("LoadConfigString", AxHost.ActiveXInvokeKind.MethodInvoke);
        // def is forwarded along with key and name; the component decides what comes back when no
        // entry is found.
        return ocx.LoadConfigString(key, name, def);
    }                                               

    public virtual int LoadConfigInteger(string key, string name, int def)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("LoadConfigInteger", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Integer counterpart of LoadConfigString, with the same key, name and default arguments.
        return ocx.LoadConfigInteger(key, name, def);
    }                                               

    public virtual bool SendNonStandardMsg(string value)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("SendNonStandardMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.SendNonStandardMsg(value);
    }                                               

    public virtual int get_VideoHold(int outgoing)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("get_VideoHold", AxHost.ActiveXInvokeKind.MethodInvoke);
        // get_VideoHold and set_VideoHold form an indexed property split into two methods, keyed
        // by outgoing; the setter takes the new value as p1.
        return ocx.get_VideoHold(outgoing);
    }                                               

    public virtual void set_VideoHold(int outgoing, int p1)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("set_VideoHold", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.set_VideoHold(outgoing, p1);
    }                                               

    public virtual int get_AudioCodecEnable(int index)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("get_AudioCodecEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Same split-property pattern as VideoHold, keyed by codec index; index is not checked
        // here either.
        return ocx.get_AudioCodecEnable(index);
    }                                               

    public virtual void set_AudioCodecEnable(int index, int p1)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("set_AudioCodecEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.set_AudioCodecEnable(index, p1);
    }                                               

    public virtual void AboutBox()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Returns nothing, so no result of showing the box comes back to the caller.
        ocx.AboutBox();
    }                                               

    public event EventHandler OnAnswerCall
    {
        // Synchronized on an instance accessor locks this wrapper, so concurrent add and remove
        // calls cannot lose each other's changes. The same pattern repeats for every event below.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            // Adding null leaves the field unchanged; adding the same handler twice makes it run
            // twice on each raise.
            onAnswerCall += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            // Removal takes off the last matching occurrence, and removing a handler that was
            // never added leaves the field unchanged.
            onAnswerCall -= value;
        }
    }

    public event EventHandler OnWaitForAnswer
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onWaitForAnswer += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onWaitForAnswer -= value;
        }
    }

    public event _DEndPointEvents_OnConnectionClearedEventHandler OnConnectionCleared
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onConnectionCleared += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onConnectionCleared -= value;
        }
    }

    public event EventHandler OnConnectionEstablished
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onConnectionEstablished += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onConnectionEstablished -= value;
        }
    }

    public event _DEndPointEvents_OnReceiveUserInputEventHandler OnReceiveUserInput
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onReceiveUserInput += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onReceiveUserInput -= value;
        }
    }

    public event _DEndPointEvents_OnAudioStartEventHandler OnAudioStart
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onAudioStart += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onAudioStart -= value;
        }
    }

    public event _DEndPointEvents_OnAudioStopEventHandler OnAudioStop
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onAudioStop += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onAudioStop -= value;
        }
    }

    public event _DEndPointEvents_OnVideoStartEventHandler OnVideoStart
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onVideoStart += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onVideoStart -= value;
        }
    }

    public event _DEndPointEvents_OnVideoStopEventHandler OnVideoStop
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onVideoStop += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onVideoStop -= value;
        }
    }

    public event _DEndPointEvents_OnUseGatekeeperEventHandler OnUseGatekeeper
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onUseGatekeeper += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onUseGatekeeper -= value;
        }
    }

    public event _DEndPointEvents_OnReceiveNonStandardMsgEventHandler OnReceiveNonStandardMsg
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onReceiveNonStandardMsg += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onReceiveNonStandardMsg -= value;
        }
    }

    /// <summary>
    /// Failures are swallowed, leaving the control with no event connection.
    /// </summary>
    protected override void CreateSink()
    {
        try 
        {
            // The multicaster is built before the cookie, so if the cookie constructor throws,
            // eventMulticaster is set but cookie keeps its earlier value, which is null on the
            // first run.
            eventMulticaster = new AxEndPointEventMulticaster(this);
            // Registers the multicaster with ocx as the sink for _DEndPointEvents; this uses
            // whatever ocx AttachInterfaces left behind.
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalreFen._DEndPointEvents));
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// If CreateSink failed, cookie is null and the resulting exception is swallowed.
    /// </summary>
    protected override void DetachSink()
    {
        try 
        {
            // Neither cookie nor eventMulticaster is reset here, so both still refer to the old
            // connection after detaching.
            cookie.Disconnect();
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// If the cast fails, ocx stays null and every member then throws.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try 
        {
            // If GetOcx returns null, the cast succeeds and ocx stays null. An object of the wrong
            // type throws InvalidCastException, which is swallowed.
            ocx = (TalreFen._DEndPoint) GetOcx();
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// The raise methods read the delegate field without the lock used by add and remove, and they
    /// pass sender on as given instead of substituting this wrapper. With no subscribers, the call
    /// does nothing.
    /// </summary>
    internal void RaiseOnOnAnswerCall(object sender, EventArgs e)
    {
        if (onAnswerCall != null) 
            onAnswerCall(sender, e);
    }

    internal void RaiseOnOnWaitForAnswer(object sender, EventArgs e)
    {
        if (onWaitForAnswer != null) 
            onWaitForAnswer(sender, e);
    }

    /// <summary>
    /// The argument object is passed on untouched, so handlers see exactly what the caller built.
    /// </summary>
    internal void RaiseOnOnConnectionCleared(object sender, _DEndPointEvents_OnConnectionClearedEvent e)
    {
        if (onConnectionCleared != null) 
            onConnectionCleared(sender, e);
    }

    internal void RaiseOnOnConnectionEstablished(object sender, EventArgs e)
    {
        if (onConnectionEstablished != null) 
            onConnectionEstablished(sender, e);
    }

    internal void RaiseOnOnReceiveUserInput(object sender, _DEndPointEvents_OnReceiveUserInputEvent e)
    {
        if (onReceiveUserInput != null) 
            onReceiveUserInput(sender, e);
    }

    internal void RaiseOnOnAudioStart(object sender, _DEndPointEvents_OnAudioStartEvent e)
    {
        if (onAudioStart != null) 
            onAudioStart(sender, e);
    }

    internal void RaiseOnOnAudioStop(object sender, _DEndPointEvents_OnAudioStopEvent e)
    {
        if (onAudioStop != null) 
            onAudioStop(sender, e);
    }

    internal void RaiseOnOnVideoStart(object sender, _DEndPointEvents_OnVideoStartEvent e)
    {
        if (onVideoStart != null) 
            onVideoStart(sender, e);
    }

    internal void RaiseOnOnVideoStop(object sender, _DEndPointEvents_OnVideoStopEvent e)
    {
        if (onVideoStop != null) 
            onVideoStop(sender, e);
    }

    /// <summary>
    /// Follows the same null check and forwarding pattern as the other raise methods; the argument
    /// type must match the gatekeeper delegate.
    /// </summary>
    internal void RaiseOnOnUseGatekeeper(object sender, _DEndPointEvents_OnUseGatekeeperEvent e)
    {
        if (onUseGatekeeper != null) 
            onUseGatekeeper(sender, e);
    }

    internal void RaiseOnOnReceiveNonStandardMsg(object sender, _DEndPointEvents_OnReceiveNonStandardMsgEvent e)
    {
        if (onReceiveNonStandardMsg != null) 
            onReceiveNonStandardMsg(sender, e);
    }
}
}
