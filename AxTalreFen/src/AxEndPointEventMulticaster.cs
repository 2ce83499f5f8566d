/*
 * Adapts the endpoint's call events, received through the _DEndPointEvents interface, into calls
 * on the owning AxEndPoint. Each of the multicaster's eleven callbacks builds a fresh argument
 * object. It passes that object, with the parent as sender, to the parent's matching RaiseOnOn
 * method. Callbacks that carry no data use a plain EventArgs. The others use one of the argument
 * classes declared here, whose public fields copy the callback's parameters in the same order. The
 * only state is the parent reference fixed at construction.
 */
namespace AxTalreFen
{
    using System;
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using TalreFen;

    /// <summary>
    /// Sequential layout with the Ansi character set means that, when an instance is marshaled, its
    /// fields keep declaration order and strings go as ANSI strings; every argument class here
    /// carries these same attributes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnReceiveNonStandardMsgEvent
    {
        /// <summary>
        /// Stored as received with no null or length check, so a null message from the caller
        /// reaches handlers as null.
        /// </summary>
        public string value;

        public _DEndPointEvents_OnReceiveNonStandardMsgEvent(string value)
        {
            this.value = value;
        }
    }

    [ComVisible(true), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public class _DEndPointEvents_OnReceiveUserInputEvent
    {
        public string value;

        public _DEndPointEvents_OnReceiveUserInputEvent(string value)
        {
            this.value = value;
        }
    }

    /// <summary>
    /// The call's length in seconds and why it ended.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnConnectionClearedEvent
    {
        /// <summary>
        /// Both fields are passed through untouched, so OnConnectionCleared(30, reason) yields
        /// duration 30 and the same reason.
        /// </summary>
        public int duration;
        public VISCallEndReason reason;

        public _DEndPointEvents_OnConnectionClearedEvent(int duration, VISCallEndReason reason)
        {
            this.duration = duration;
            this.reason = reason;
        }
    }

    /// <summary>
    /// The registration result and the gatekeeper it concerns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnUseGatekeeperEvent
    {
        public VISUseGKResult result;
        public string gKName;

        public _DEndPointEvents_OnUseGatekeeperEvent(VISUseGKResult result, string gKName)
        {
            this.result = result;
            this.gKName = gKName;
        }
    }

    /// <summary>
    /// outgoing is the raw direction flag; codecName names the codec in use.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnAudioStartEvent
    {
        public int outgoing;
        public string codecName;

        public _DEndPointEvents_OnAudioStartEvent(int outgoing, string codecName)
        {
            this.outgoing = outgoing;
            this.codecName = codecName;
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnAudioStopEvent
    {
        public int outgoing;
        public string codecName;

        public _DEndPointEvents_OnAudioStopEvent(int outgoing, string codecName)
        {
            this.outgoing = outgoing;
            this.codecName = codecName;
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnVideoStartEvent
    {
        public int outgoing;
        public string codecName;

        public _DEndPointEvents_OnVideoStartEvent(int outgoing, string codecName)
        {
            this.outgoing = outgoing;
            this.codecName = codecName;
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DEndPointEvents_OnVideoStopEvent
    {
        public int outgoing;
        public string codecName;

        public _DEndPointEvents_OnVideoStopEvent(int outgoing, string codecName)
        {
            this.outgoing = outgoing;
            this.codecName = codecName;
        }
    }

    /// <summary>
    /// Unlike the two volume multicasters, this class is itself marked ComVisible, like its
    /// argument classes.
    /// </summary>
    [ComVisible(true)]
    public class AxEndPointEventMulticaster : _DEndPointEvents
    {
        /// <summary>
        /// Fixed by the constructor; every callback dereferences it, so a null parent turns the
        /// first callback into a NullReferenceException.
        /// </summary>
        private AxEndPoint parent;

        public AxEndPointEventMulticaster(AxEndPoint parent)
        {
            this.parent = parent;
        }

        public virtual void OnAnswerCall()
        {
            // A new EventArgs is created on each call; the same pattern is used by all three
            // callbacks without data: answer, established and wait-for-answer.
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnAnswerCall(this.parent, e);
        }

        /// <summary>
        /// outgoing is forwarded as the raw int, not converted to a bool, so handlers see exactly
        /// the value the caller sent.
        /// </summary>
        public virtual void OnAudioStart(int outgoing, string codecName)
        {
            _DEndPointEvents_OnAudioStartEvent e = new _DEndPointEvents_OnAudioStartEvent(outgoing, codecName);
            this.parent.RaiseOnOnAudioStart(this.parent, e);
        }

        public virtual void OnAudioStop(int outgoing, string codecName)
        {
            _DEndPointEvents_OnAudioStopEvent e = new _DEndPointEvents_OnAudioStopEvent(outgoing, codecName);
            this.parent.RaiseOnOnAudioStop(this.parent, e);
        }

        public virtual void OnConnectionCleared(int duration, VISCallEndReason reason)
        {
            // The argument object is built before the raise call, so handlers get duration and
            // reason exactly as the callback received them.
            _DEndPointEvents_OnConnectionClearedEvent e = new _DEndPointEvents_OnConnectionClearedEvent(duration, reason);
            this.parent.RaiseOnOnConnectionCleared(this.parent, e);
        }

        public virtual void OnConnectionEstablished()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnConnectionEstablished(this.parent, e);
        }

        public virtual void OnReceiveNonStandardMsg(string value)
        {
            _DEndPointEvents_OnReceiveNonStandardMsgEvent e = new _DEndPointEvents_OnReceiveNonStandardMsgEvent(value);
            // Non-standard messages and user input both arrive as single strings, yet they use
            // separate argument classes and separate Raise methods, so handlers for one never
            // receive the other.
            this.parent.RaiseOnOnReceiveNonStandardMsg(this.parent, e);
        }

        public virtual void OnReceiveUserInput(string value)
        {
            _DEndPointEvents_OnReceiveUserInputEvent e = new _DEndPointEvents_OnReceiveUserInputEvent(value);
            this.parent.RaiseOnOnReceiveUserInput(this.parent, e);
        }

        public virtual void OnUseGatekeeper(VISUseGKResult result, string gKName)
        {
            // The result and the gatekeeper name are kept together in one object, so a handler
            // receives both in a single call.
            _DEndPointEvents_OnUseGatekeeperEvent e = new _DEndPointEvents_OnUseGatekeeperEvent(result, gKName);
            this.parent.RaiseOnOnUseGatekeeper(this.parent, e);
        }

        public virtual void OnVideoStart(int outgoing, string codecName)
        {
            _DEndPointEvents_OnVideoStartEvent e = new _DEndPointEvents_OnVideoStartEvent(outgoing, codecName);
            // The video callbacks mirror the audio ones: they take the same two parameters, but
            // each has its own argument class and Raise method.
            this.parent.RaiseOnOnVideoStart(this.parent, e);
        }

        public virtual void OnVideoStop(int outgoing, string codecName)
        {
            _DEndPointEvents_OnVideoStopEvent e = new _DEndPointEvents_OnVideoStopEvent(outgoing, codecName);
            this.parent.RaiseOnOnVideoStop(this.parent, e);
        }

        public virtual void OnWaitForAnswer()
        {
            EventArgs e = new EventArgs();
            // The last callback follows the no-data pattern: it sends a fresh EventArgs and the
            // parent as sender.
            this.parent.RaiseOnOnWaitForAnswer(this.parent, e);
        }
    }
}
