/*
 * Managed delegate matching the recorder's OnVolumeChange(int value). ComVisible(false) keeps it
 * out of COM exposure.
 */
namespace TalreFen
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAudioRecorderEvents_OnVolumeChangeEventHandler(int value);
}
