/*
 * Turns the player's volume-change callback, received through the _DAudioPlayerEvents interface,
 * into a call on the owning AxAudioPlayer, packing the int into a new event object.
 */
namespace AxTalreFen
{
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using TalreFen;

    [ComVisible(true), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public class _DAudioPlayerEvents_OnVolumeChangeEvent
    {
        public int value;

        public _DAudioPlayerEvents_OnVolumeChangeEvent(int value)
        {
            this.value = value;
        }
    }

    public class AxAudioPlayerEventMulticaster : _DAudioPlayerEvents
    {
        /// <summary>
        /// Set once by the constructor and never checked for null, so a null parent makes
        /// OnVolumeChange throw a NullReferenceException.
        /// </summary>
        private AxAudioPlayer parent;

        public AxAudioPlayerEventMulticaster(AxAudioPlayer parent)
        {
            this.parent = parent;
        }

        public virtual void OnVolumeChange(int value)
        {
            _DAudioPlayerEvents_OnVolumeChangeEvent e = new _DAudioPlayerEvents_OnVolumeChangeEvent(value);
            this.parent.RaiseOnOnVolumeChange(this.parent, e);
        }
    }
}
