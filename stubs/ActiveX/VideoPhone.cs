// Stand-ins for the native video-phone control's objects (EndPoint, AudioPlayer, AudioRecorder,
// VideoRender, VideoGrabber). They are a plain device with no media: the end point places and
// takes calls over a loopback socket and raises the control's events; the others keep their
// properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TalreFen;

namespace ActiveXStandIn
{
	/// <summary>
	/// The VoIP end point. StartListen listens on 127.0.0.1:port; a peer that connects and sends a
	/// line "CALL &lt;number&gt;" is an incoming call (OnReceiveNonStandardMsg, then OnAnswerCall),
	/// and its socket closing ends the call (EndedByRemoteUser). MakeCall rings (OnWaitForAnswer) and
	/// the far end answers a second later (OnConnectionEstablished, OnAudioStart).
	/// </summary>
	public class EndPointObject : ControlObject, _DEndPoint
	{
		enum CallState { Idle, Ringing, Calling, Connected }

		static readonly string[] codecs = { "G.711-ALaw", "G.711-uLaw", "G.723.1", "GSM-06.10" };
		public const int AnswerDelay = 1000;

		readonly object gate = new object();
		readonly int[] codecEnabled = { 1, 1, 1, 1 };
		readonly int[] videoHold = new int[2];
		readonly Dictionary<string, string> config = new Dictionary<string, string>();
		CallState state;
		DateTime established;
		TcpListener listener;
		TcpClient peer;
		Timer answer;

		public string Gatekeeper { get; private set; }
		public string LastUserInput { get; private set; }
		public string LastNonStandardMsg { get; private set; }

		public bool Initialize()
		{
			return true;
		}

		public bool StartListen(string IP, short port)
		{
			StopListen();
			try
			{
				listener = new TcpListener(IPAddress.Loopback, (ushort)port);
				// The calls this end point closed linger in TIME_WAIT on the port, which would refuse the bind.
				listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
				listener.Start();
			}
			catch (SocketException)
			{
				listener = null;
				return false;
			}
			TcpListener mine = listener;
			new Thread(() => AcceptCalls(mine)) { IsBackground = true, Name = "EndPoint listener" }.Start();
			return true;
		}

		void AcceptCalls(TcpListener from)
		{
			while (true)
			{
				TcpClient client;
				try { client = from.AcceptTcpClient(); }
				catch (Exception) { return; }
				new Thread(() => TakeCall(client)) { IsBackground = true, Name = "EndPoint call" }.Start();
			}
		}

		void TakeCall(TcpClient client)
		{
			try
			{
				var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
				string line = reader.ReadLine();
				if (line == null || !line.StartsWith("CALL "))
				{
					client.Close();
					return;
				}
				lock (gate)
				{
					if (state != CallState.Idle)
					{
						client.Close();
						return;
					}
					state = CallState.Ringing;
					peer = client;
				}
				string number = line.Substring(5).Trim();
				Raise<_DEndPointEvents>(s => s.OnReceiveNonStandardMsg(number));
				Raise<_DEndPointEvents>(s => s.OnAnswerCall());
				while (reader.ReadLine() != null)
				{
				}
			}
			catch (Exception)
			{
			}
			int duration;
			lock (gate)
			{
				if (peer != client)
					return;
				duration = EndCall();
			}
			Raise<_DEndPointEvents>(s => s.OnConnectionCleared(duration, VISCallEndReason.EndedByRemoteUser));
		}

		/// <summary>Back to idle; the call's length in seconds. Called under the gate.</summary>
		int EndCall()
		{
			int duration = state == CallState.Connected ? (int)(DateTime.Now - established).TotalSeconds : 0;
			state = CallState.Idle;
			if (answer != null)
			{
				answer.Dispose();
				answer = null;
			}
			if (peer != null)
			{
				TcpClient was = peer;
				peer = null;
				was.Close();
			}
			return duration;
		}

		void Connected()
		{
			established = DateTime.Now;
			state = CallState.Connected;
		}

		string Codec()
		{
			for (int i = 0; i < codecs.Length; i++)
				if (codecEnabled[i] != 0)
					return codecs[i];
			return "";
		}

		public bool Authorise(string code)
		{
			return true;
		}

		public bool HangUp(VISCallEndReason reason, int sync)
		{
			int duration;
			lock (gate)
			{
				if (state == CallState.Idle)
					return false;
				duration = EndCall();
			}
			Raise<_DEndPointEvents>(s => s.OnConnectionCleared(duration, reason));
			return true;
		}

		public bool AnswerCall()
		{
			lock (gate)
			{
				if (state != CallState.Ringing)
					return false;
				Connected();
			}
			string codec = Codec();
			Raise<_DEndPointEvents>(s => s.OnConnectionEstablished());
			Raise<_DEndPointEvents>(s => s.OnAudioStart(1, codec));
			return true;
		}

		public int AudioSignalLevel(int outgoing)
		{
			return 0;
		}

		public bool StartSendAudio() { return state == CallState.Connected; }
		public bool StopSendAudio() { return state == CallState.Connected; }
		public bool StartSendVideo() { return state == CallState.Connected; }
		public bool StopSendVideo() { return state == CallState.Connected; }

		public string AudioCodecName(int index)
		{
			return index >= 0 && index < codecs.Length ? codecs[index] : "";
		}

		public bool UnuseGatekeeper()
		{
			Gatekeeper = null;
			return true;
		}

		public bool UseGatekeeper(string host, string password)
		{
			bool found = !string.IsNullOrEmpty(host);
			Gatekeeper = found ? host : null;
			Raise<_DEndPointEvents>(s => s.OnUseGatekeeper(found ? VISUseGKResult.RegistrationSuccessful : VISUseGKResult.NoGatekeeper, host));
			return found;
		}

		public bool MakeCall(string address)
		{
			lock (gate)
			{
				if (state != CallState.Idle || string.IsNullOrEmpty(address))
					return false;
				state = CallState.Calling;
				Timer t = null;
				t = new Timer(_ => FarEndAnswers(t), null, Timeout.Infinite, Timeout.Infinite);
				answer = t;
				t.Change(AnswerDelay, Timeout.Infinite);
			}
			Raise<_DEndPointEvents>(s => s.OnWaitForAnswer());
			return true;
		}

		void FarEndAnswers(Timer which)
		{
			lock (gate)
			{
				if (answer != which || state != CallState.Calling)
					return;
				answer.Dispose();
				answer = null;
				Connected();
			}
			string codec = Codec();
			Raise<_DEndPointEvents>(s => s.OnConnectionEstablished());
			Raise<_DEndPointEvents>(s => s.OnAudioStart(1, codec));
		}

		public bool SendUserInput(string value, VISSendUserInputModes mode)
		{
			LastUserInput = value;
			return state == CallState.Connected;
		}

		public bool SaveConfigString(string key, string name, string value)
		{
			config[key + "\\" + name] = value;
			return true;
		}

		public bool SaveConfigInteger(string key, string name, int value)
		{
			return SaveConfigString(key, name, value.ToString());
		}

		public string LoadConfigString(string key, string name, string def)
		{
			string value;
			return config.TryGetValue(key + "\\" + name, out value) ? value : def;
		}

		public int LoadConfigInteger(string key, string name, int def)
		{
			int value;
			return int.TryParse(LoadConfigString(key, name, null), out value) ? value : def;
		}

		public bool SendNonStandardMsg(string value)
		{
			LastNonStandardMsg = value;
			return true;
		}

		public int get_VideoHold(int outgoing) { return videoHold[outgoing != 0 ? 1 : 0]; }
		public void set_VideoHold(int outgoing, int p1) { videoHold[outgoing != 0 ? 1 : 0] = p1; }

		public int get_AudioCodecEnable(int index)
		{
			return index >= 0 && index < codecs.Length ? codecEnabled[index] : 0;
		}

		public void set_AudioCodecEnable(int index, int p1)
		{
			if (index >= 0 && index < codecs.Length)
				codecEnabled[index] = p1;
		}

		public void AboutBox()
		{
		}

		void StopListen()
		{
			if (listener != null)
			{
				listener.Stop();
				listener = null;
			}
		}

		internal override void Release()
		{
			StopListen();
			lock (gate) EndCall();
		}
	}

	/// <summary>A sound device with a volume (0..100) that raises OnVolumeChange when it changes.</summary>
	public abstract class AudioDeviceObject : ControlObject
	{
		int volume = 50;

		public bool Running { get; private set; }

		public int Volume
		{
			get { return volume; }
			set
			{
				int v = Math.Max(0, Math.Min(100, value));
				if (v == volume)
					return;
				volume = v;
				VolumeChanged(v);
			}
		}

		protected abstract void VolumeChanged(int value);
		protected abstract string DeviceKind { get; }

		public bool Start() { Running = true; return true; }
		public bool Stop() { Running = false; return true; }

		public string DeviceName(int index)
		{
			return index == 0 ? "Stand-in " + DeviceKind : "";
		}
	}

	public class AudioPlayerObject : AudioDeviceObject, _DAudioPlayer
	{
		protected override string DeviceKind { get { return "speaker"; } }

		protected override void VolumeChanged(int value)
		{
			Raise<_DAudioPlayerEvents>(s => s.OnVolumeChange(value));
		}
	}

	public class AudioRecorderObject : AudioDeviceObject, _DAudioRecorder
	{
		protected override string DeviceKind { get { return "microphone"; } }

		protected override void VolumeChanged(int value)
		{
			Raise<_DAudioRecorderEvents>(s => s.OnVolumeChange(value));
		}
	}

	/// <summary>The video window: plain properties, no frames.</summary>
	public class VideoRenderObject : ControlObject, _DVideoRender
	{
		public short Appearance { get; set; }
		public uint BackColor { get; set; }
		public short BorderStyle { get; set; }
		public int hWnd { get; set; }
		public int Handle { get; set; }
		public bool Running { get; set; }
		public stdole.StdPicture BackPicture { get; set; }
		public bool Freeze { get; set; }
		public bool FlipX { get; set; }
		public bool FlipY { get; set; }
		public int VideoWidth { get; set; } = 176;
		public int VideoHeight { get; set; } = 144;

		public bool SaveCurrentFrameToFile(string FileName)
		{
			return false;
		}

		public stdole.StdPicture CurrentFrame()
		{
			return null;
		}
	}

	/// <summary>The camera: plain properties; Start and Stop flip Running.</summary>
	public class VideoGrabberObject : ControlObject, _DVideoGrabber
	{
		public int Device { get; set; }
		public int DeviceCount { get; set; } = 1;
		public VISVideoFormat Format { get; set; } = VISVideoFormat.VS_QCIF;
		public int Handle { get; set; }
		public bool Running { get; set; }
		public bool FlipX { get; set; }
		public bool FlipY { get; set; }
		public int FPS { get; set; } = 15;
		public int Target { get; set; }
		public bool UseDirectShow { get; set; }

		public string DeviceName(int index)
		{
			return index >= 0 && index < DeviceCount ? "Stand-in camera" : "";
		}

		public bool Start() { Running = true; return true; }
		public bool Stop() { Running = false; return true; }
	}
}
