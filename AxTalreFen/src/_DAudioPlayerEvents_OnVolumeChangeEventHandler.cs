/*
 * Handler signature for the volume-change event: the sender plus a
 * _DAudioPlayerEvents_OnVolumeChangeEvent.
 */
using Microsoft.Win32;

namespace AxTalreFen
{
	
public delegate void _DAudioPlayerEvents_OnVolumeChangeEventHandler(object sender, _DAudioPlayerEvents_OnVolumeChangeEvent e);
}
