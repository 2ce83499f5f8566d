/*
 * Hosts the audio player ActiveX control in a Windows Forms AxHost. AttachInterfaces casts the
 * hosted object into ocx, and every property and method forwards to it, throwing
 * InvalidActiveXStateException while ocx is still null. CreateSink connects an
 * AxAudioPlayerEventMulticaster to the control's _DAudioPlayerEvents connection point, and
 * DetachSink disconnects it. RaiseOnOnVolumeChange passes each incoming volume event to the
 * handlers added through OnVolumeChange.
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
/// Windows Forms wrapper for the sound output control; this class id must match the one passed to the
/// base constructor.
/// </summary>
[ClsidAttribute("{07364630-af0a-44cd-994f-2ab7c697dfff}")]
[DesignTimeVisible(true)]
[DefaultEvent("OnVolumeChange")]
public class AxAudioPlayer : AxHost
{
    /// <summary>
    /// Typed view of the hosted control; it stays null until AttachInterfaces succeeds, and every
    /// member below checks it first.
    /// </summary>
    private TalreFen._DAudioPlayer ocx = null;

    private AxAudioPlayerEventMulticaster eventMulticaster = null;

    /// <summary>
    /// Connection made by CreateSink and disconnected by DetachSink; it is not set when connecting
    /// fails before the assignment.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Handlers added through OnVolumeChange, combined into one multicast delegate.
    /// </summary>
    private _DAudioPlayerEvents_OnVolumeChangeEventHandler onVolumeChange = null;

    /// <summary>
    /// The base class receives the same class id as the ClsidAttribute, written without braces.
    /// </summary>
    public AxAudioPlayer() : base("07364630-af0a-44cd-994f-2ab7c697dfff")
    {
    }

    /// <summary>
    /// Volume 0..100; a change raises OnVolumeChange.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    public virtual int Volume
    {
        get
        {
            // Reading before the control is attached throws instead of returning a default value.
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Volume;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Volume = value;
        }
    }

    public virtual bool Start()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
        // Returns the control's own result unchanged.
        return ocx.Start();
    }                                               

    public virtual bool Stop()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.Stop();
    }                                               

    /// <summary>
    /// The index is passed through unchecked.
    /// </summary>
    public virtual string DeviceName(int index)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("DeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.DeviceName(index);
    }                                               

    public event _DAudioPlayerEvents_OnVolumeChangeEventHandler OnVolumeChange
    {
        // Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
        // handler from the combined delegate.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onVolumeChange += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onVolumeChange -= value;
        }
    }

    /// <summary>
    /// Failures are swallowed, leaving the control with no event connection.
    /// </summary>
    protected override void CreateSink()
    {
        try 
        {
            eventMulticaster = new AxAudioPlayerEventMulticaster(this);
            // The multicaster must exist before the cookie, because the cookie registers it with
            // ocx as the receiver of _DAudioPlayerEvents calls.
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalreFen._DAudioPlayerEvents));
        }
        catch (Exception ) 
        {
        }
    }

    protected override void DetachSink()
    {
        try 
        {
            // If cookie was never set, this throws a NullReferenceException that the catch
            // absorbs.
            cookie.Disconnect();
        }
        catch (Exception ) 
        {
        }
    }

    protected override void AttachInterfaces()
    {
        try 
        {
            // If GetOcx or the cast fails, ocx stays null, and every later member call throws
            // InvalidActiveXStateException.
            ocx = (TalreFen._DAudioPlayer) GetOcx();
        }
        catch (Exception ) 
        {
        }
    }

    internal void RaiseOnOnVolumeChange(object sender, _DAudioPlayerEvents_OnVolumeChangeEvent e)
    {
        // Does nothing when no handler is attached; the sender and event data are passed on
        // unchanged.
        if (onVolumeChange != null) 
            onVolumeChange(sender, e);
    }
}
}
