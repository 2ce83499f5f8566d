/*
 * Static fields hold one index and one name each for a playback and a recording device.
 */
namespace TorreRel
{
	/// <summary>
	/// Audio Device.
	/// </summary>
	public class AudioDevice
	{
		public static int PlayerIndex;
		public static string PlayerName;

		public static int RecorderIndex;
		public static string RecorderName;
		
		public AudioDevice()
		{
		}
	}
}
