/*
 * Wraps an ActiveX video-grabber object behind a typed .NET class. AttachInterfaces casts the
 * object from GetOcx to TalreFen._DVideoGrabber and stores it in ocx, and every property and
 * method here forwards to that one field. Each forwarder first checks ocx and throws
 * InvalidActiveXStateException, naming the member and whether it was a get, set or call, so
 * nothing reaches the object until the attach step has worked. CreateSink connects an event
 * multicaster to the object's _DVideoGrabberEvents connection point and keeps the cookie that
 * DetachSink later disconnects through. All three hooks swallow every exception, so a failure
 * shows up later as a null ocx or an unset cookie, not when it happens.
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
/// The GUID in this attribute and the string passed to the base constructor are the same value;
/// change both together or the class id and the created object no longer match.
/// </summary>
[ClsidAttribute("{e4b6ac23-ba65-491a-ad41-48635b7cdf8d}")]
[DesignTimeVisible(true)]
public class AxVideoGrabber : AxHost
{
    /// <summary>
    /// Typed interface to the hosted object; null until AttachInterfaces succeeds, and every member
    /// below tests it before use.
    /// </summary>
    private TalreFen._DVideoGrabber ocx = null;

    /// <summary>
    /// Sink object built in CreateSink with a reference back to this control, then handed to the
    /// connection point.
    /// </summary>
    private AxVideoGrabberEventMulticaster eventMulticaster = null;

    /// <summary>
    /// Connection token created in CreateSink and used by DetachSink; stays null if CreateSink
    /// failed before assigning it.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    public AxVideoGrabber() : base("e4b6ac23-ba65-491a-ad41-48635b7cdf8d")
    {
    }

    /// <summary>
    /// Hidden keeps the forms designer from writing this value into generated code; every property
    /// below repeats the pattern with its own dispatch id, numbered 1 to 10 in order.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    public virtual int Device
    {
        get
        {
            // Reading before the object is attached throws here rather than dereferencing null;
            // the setter does the same, reporting PropertySet as the kind.
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Device;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Device = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual int DeviceCount
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("DeviceCount", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.DeviceCount;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("DeviceCount", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.DeviceCount = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    public virtual TalreFen.VISVideoFormat Format
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Format;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Format = value;
        }
    }

    /// <summary>
    /// Browsable(false) hides this from the property grid, and ComAliasName records the COM-side
    /// type as System.Int32.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(4)]
    [ComAliasName("System.Int32")]
    public virtual int CtlHandle
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            // The wrapper name and the forwarded name differ: CtlHandle reads and writes the
            // object's Handle, not any handle of this wrapper.
            return ocx.Handle;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Handle = value;
        }
    }

    /// <summary>
    /// Writable as well as readable, so the object can be switched on either by setting this or by
    /// calling Start and Stop below.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual bool Running
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Running", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Running;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Running", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Running = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual bool FlipX
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipX", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FlipX;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipX", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.FlipX = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual bool FlipY
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipY", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FlipY;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipY", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.FlipY = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    public virtual int FPS
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FPS", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FPS;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FPS", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.FPS = value;
        }
    }

    /// <summary>
    /// Same hidden, Int32-aliased pattern as CtlHandle; the value goes to the object unchanged.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(9)]
    [ComAliasName("System.Int32")]
    public virtual int Target
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Target", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Target;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Target", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Target = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual bool UseDirectShow
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("UseDirectShow", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.UseDirectShow;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("UseDirectShow", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.UseDirectShow = value;
        }
    }



    /// <summary>
    /// Returns the object's bool result unchanged; MethodInvoke marks the failure as a call rather
    /// than a property access.
    /// </summary>
    public virtual bool Stop()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.Stop();
    }                                               

    public virtual bool Start()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.Start();
    }                                               

    /// <summary>
    /// The index goes to the object with no range check here, so an out-of-range value is the
    /// object's to accept or reject.
    /// </summary>
    public virtual string DeviceName(int index)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("DeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.DeviceName(index);
    }                                               

    protected override void CreateSink()
    {
        // Create the Event Binder for this control. The Event
        // Binder is responsible for managing the Events from the
        // ActiveX control
        try 
        {
            // The multicaster must exist before the cookie is built because it is passed in as the
            // sink; if the next line throws, eventMulticaster is set but cookie is not.
            eventMulticaster = new AxVideoGrabberEventMulticaster(this);
            // Uses ocx, so this depends on AttachInterfaces having already stored the object.
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalreFen._DVideoGrabberEvents));
        }
        catch (Exception ) 
        {
        }
    }

    protected override void DetachSink()
    {
        try 
        {
            // If CreateSink never produced a cookie, this throws NullReferenceException, which the
            // empty catch absorbs, so detaching never raises an error.
            cookie.Disconnect();
        }
        catch (Exception ) 
        {
        }
    }

    protected override void AttachInterfaces()
    {
        // Attach interfaces here.
        try 
        {
            // A failing GetOcx or an InvalidCastException from the cast is swallowed, leaving ocx
            // null, so every forwarder above then throws InvalidActiveXStateException.
            ocx = (TalreFen._DVideoGrabber) GetOcx();
        }
        catch (Exception ) 
        {
        }
    }
}
}
