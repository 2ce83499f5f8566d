/*
 * Managed handler type whose signature matches the player's OnVolumeChange(int value).
 * ComVisible(false) keeps it from being exposed to COM.
 */
namespace TalreFen
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAudioPlayerEvents_OnVolumeChangeEventHandler(int value);
}
