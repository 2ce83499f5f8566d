/*
 * Wraps a sound-recording COM control so a Windows Forms host can use it: the Volume property and
 * the Start, Stop and DeviceName calls are forwarded to the interface captured in
 * AttachInterfaces. Each of them throws InvalidActiveXStateException while that interface is null.
 * CreateSink connects a multicaster to the control's event interface and keeps the returned cookie
 * so DetachSink can later disconnect it. RaiseOnOnVolumeChange passes an event on to whatever
 * handlers were added through OnVolumeChange.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
	public delegate void _DAudioRecorderEvents_OnVolumeChangeEventHandler(object sender, AxTalreFen._DAudioRecorderEvents_OnVolumeChangeEvent e);

/// <summary>
/// Windows Forms wrapper for the sound input control; this class id must match the one passed to the
/// base constructor.
/// </summary>
[ClsidAttribute("{5aaa0900-c14e-4115-874d-6b1170c0ca1b}")]
[DesignTimeVisible(true)]
[DefaultEvent("OnVolumeChange")]
public class AxAudioRecorder : AxHost
{
    /// <summary>
    /// Assigned only in AttachInterfaces; it stays null if that cast fails, and CreateSink also
    /// hands it to the connection cookie.
    /// </summary>
    private TalreFen._DAudioRecorder ocx = null;

    private AxAudioRecorderEventMulticaster eventMulticaster = null;

    /// <summary>
    /// Left unassigned if CreateSink fails, in which case the Disconnect call in DetachSink throws
    /// and its catch absorbs that.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Combined delegate of all subscribers, changed only through the synchronized add and remove
    /// accessors.
    /// </summary>
    private _DAudioRecorderEvents_OnVolumeChangeEventHandler onVolumeChange = null;

    public AxAudioRecorder() : base("5aaa0900-c14e-4115-874d-6b1170c0ca1b")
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
        // The control's own result is returned unchanged.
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

    public event _DAudioRecorderEvents_OnVolumeChangeEventHandler OnVolumeChange
    {
        // Synchronized locks on this instance, so concurrent add and remove calls cannot
        // interleave while the delegate chain is rebuilt.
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
            // The multicaster is built before the cookie because the cookie registers it with the
            // control.
            eventMulticaster = new AxAudioRecorderEventMulticaster(this);
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalreFen._DAudioRecorderEvents));
        }
        catch (Exception ) 
        {
        }
    }

    protected override void DetachSink()
    {
        try 
        {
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
            // A failed cast is caught here, leaving ocx null, so later calls report
            // InvalidActiveXStateException rather than failing in this method.
            ocx = (TalreFen._DAudioRecorder) GetOcx();
        }
        catch (Exception ) 
        {
        }
    }

    internal void RaiseOnOnVolumeChange(object sender, _DAudioRecorderEvents_OnVolumeChangeEvent e)
    {
        // With no subscribers the field is null, and the event is simply dropped.
        if (onVolumeChange != null) 
            onVolumeChange(sender, e);
    }
}
}
