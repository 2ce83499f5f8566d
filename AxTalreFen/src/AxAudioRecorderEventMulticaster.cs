/*
 * Turns the recorder's volume-change callback, received through the _DAudioRecorderEvents
 * interface, into a call on the owning AxAudioRecorder; the int is copied unchanged into a new
 * event object.
 */
namespace AxTalreFen
{
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using TalreFen;

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi), ComVisible(true)]
    public class _DAudioRecorderEvents_OnVolumeChangeEvent
    {
        public int value;

        public _DAudioRecorderEvents_OnVolumeChangeEvent(int value)
        {
            this.value = value;
        }
    }

    public class AxAudioRecorderEventMulticaster : _DAudioRecorderEvents
    {
        private AxAudioRecorder parent;

        public AxAudioRecorderEventMulticaster(AxAudioRecorder parent)
        {
            this.parent = parent;
        }

        public virtual void OnVolumeChange(int value)
        {
            // The parent is both the target of the raise call and the sender passed to it, so the
            // sender argument is the AxAudioRecorder rather than this multicaster.
            _DAudioRecorderEvents_OnVolumeChangeEvent e = new _DAudioRecorderEvents_OnVolumeChangeEvent(value);
            this.parent.RaiseOnOnVolumeChange(this.parent, e);
        }
    }
}
