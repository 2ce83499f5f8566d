using System.Windows.Forms;

namespace AxTalreFen
{
	/// <summary>
	/// Handlers receive the raising wrapper as sender and the event's arguments wrapped in one
	/// object.
	/// </summary>
	public delegate void _DAudioRecorderEvents_OnVolumeChangeEventHandler(object sender, AxTalreFen._DAudioRecorderEvents_OnVolumeChangeEvent e);
}
