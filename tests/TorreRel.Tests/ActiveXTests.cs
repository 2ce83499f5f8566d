using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using AxTalreFen;
using TalreFen;
using Xunit;
using AxHost = ActiveXStandIn.AxHost;

namespace TorreRel.Tests
{
	/// <summary>The ActiveX wrappers (001) over the stand-in host and control objects, hosted on a form.</summary>
	public class ActiveXTests : IDisposable
	{
		readonly Form form = new Form();
		readonly List<string> seen = new List<string>();

		T Host<T>(T control) where T : Control
		{
			form.Controls.Add(control);
			// The wrappers need their control created by a shown form. An unhosted wrapper throws
			// InvalidActiveXStateException.
			if (!form.Visible) form.Show();
			// Lets the creation messages run before the test touches the control.
			Application.DoEvents();
			return control;
		}

		public void Dispose()
		{
			form.Dispose();
		}

		AxEndPoint EndPoint()
		{
			var endPoint = Host(new AxEndPoint());
			endPoint.OnUseGatekeeper += (s, e) => seen.Add("gk " + e.result + " " + e.gKName);
			endPoint.OnWaitForAnswer += (s, e) => seen.Add("wait");
			endPoint.OnConnectionEstablished += (s, e) => seen.Add("established");
			endPoint.OnAudioStart += (s, e) => seen.Add("audio " + e.codecName);
			endPoint.OnConnectionCleared += (s, e) => seen.Add("cleared " + e.duration + " " + e.reason);
			endPoint.OnReceiveNonStandardMsg += (s, e) => seen.Add("msg " + e.value);
			endPoint.OnAnswerCall += (s, e) => seen.Add("incoming");
			return endPoint;
		}

		[Fact]
		public void EventProvidersIgnoreARemoveWithNoHandlerAdded()
		{
			foreach (string name in new[] { "TalreFen._DEndPointEvents_EventProvider", "TalreFen._DAudioPlayerEvents_EventProvider" })
			{
				Type type = typeof(VISCallEndReason).Assembly.GetType(name);
				// The provider constructors are not public, so reflection builds each one with a
				// null argument. Removing a handler that was never added must not throw.
				object provider = Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
					null, new object[] { null }, null);
				type.GetMethod(name.Contains("EndPoint") ? "remove_OnAnswerCall" : "remove_OnVolumeChange").Invoke(provider, new object[] { null });
			}
		}

		[Fact]
		public void EndPointRegistersCallsAndHangsUp()
		{
			var endPoint = EndPoint();
			Assert.True(endPoint.Initialize());
			Assert.True(endPoint.UseGatekeeper("gk.voiceapp.example", "pw"));
			Assert.False(endPoint.UseGatekeeper("", "pw"));

			Assert.True(endPoint.MakeCall("91009124"));
			// Fails because the first call is still in progress.
			Assert.False(endPoint.MakeCall("91009125"));
			Assert.True(Pump.Until(() => seen.Contains("audio G.711-ALaw")));
			// The far end answered after one second. Waiting 1.1 s more makes the truncated
			// duration 1.
			System.Threading.Thread.Sleep(1100);
			Assert.True(endPoint.HangUp(VISCallEndReason.EndedByLocalUser, 0));
			// The end point is already idle, so there is nothing to hang up.
			Assert.False(endPoint.HangUp(VISCallEndReason.EndedByLocalUser, 0));

			// The empty host gives a trailing space after NoGatekeeper.
			Assert.Equal(new[] { "gk RegistrationSuccessful gk.voiceapp.example", "gk NoGatekeeper ", "wait", "established",
				"audio G.711-ALaw", "cleared 1 EndedByLocalUser" }, seen);
		}

		[Fact]
		public void EndPointTakesACallFromAPeerUntilThePeerHangsUp()
		{
			var endPoint = EndPoint();
			// Fixed port: if another process holds it, StartListen returns false.
			Assert.True(endPoint.StartListen("127.0.0.1", 17345));
			using (var peer = new TcpClient("127.0.0.1", 17345))
			{
				var w = new StreamWriter(peer.GetStream()) { AutoFlush = true };
				w.Write("CALL 91009124\r\n");
				Assert.True(Pump.Until(() => seen.Contains("incoming")));
				Assert.Equal(new[] { "msg 91009124", "incoming" }, seen);
				Assert.True(endPoint.AnswerCall());
				// The call is no longer ringing, so it cannot be answered twice.
				Assert.False(endPoint.AnswerCall());
			}
			// Closing the peer ends the listener's read and raises a remote hang-up. Under a
			// second connected counts as 0.
			Assert.True(Pump.Until(() => seen.Count == 5));
			Assert.Equal(new[] { "msg 91009124", "incoming", "established", "audio G.711-ALaw", "cleared 0 EndedByRemoteUser" }, seen);
		}

		[Fact]
		public void VolumeChangesAreRaised()
		{
			var player = Host(new AxAudioPlayer());
			var recorder = Host(new AxAudioRecorder());
			player.OnVolumeChange += (s, e) => seen.Add("player " + e.value);
			recorder.OnVolumeChange += (s, e) => seen.Add("recorder " + e.value);

			player.Volume = 80;
			// The same value again raises nothing. 150 is clamped to 100.
			player.Volume = 80;
			recorder.Volume = 150;

			Assert.Equal(new[] { "player 80", "recorder 100" }, seen);
			Assert.Equal(100, recorder.Volume);
			Assert.Equal("Stand-in speaker", player.DeviceName(0));
			Assert.Equal("", player.DeviceName(1));
		}

		[Fact]
		public void VideoRenderKeepsItsProperties()
		{
			var render = Host(new AxVideoRender());
			render.FlipX = true;
			render.VideoWidth = 352;
			render.BackColor = Color.FromArgb(10, 20, 30);

			Assert.True(render.FlipX);
			Assert.Equal(352, render.VideoWidth);
			Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), render.BackColor.ToArgb());
		}

		[Fact]
		public void VideoGrabberStartAndStopFlipRunning()
		{
			var grabber = Host(new AxVideoGrabber());
			Assert.True(grabber.Start());
			Assert.True(grabber.Running);
			Assert.True(grabber.Stop());
			Assert.False(grabber.Running);
		}

		[Fact]
		public void MembersThrowBeforeTheControlExists()
		{
			var endPoint = new AxEndPoint();
			var player = new AxAudioPlayer();
			var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => endPoint.MakeCall("91009124"));
			Assert.Contains("MakeCall", ex.Message);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Volume);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxVideoRender().FlipX = true);
		}

		[Fact]
		public void KeyEventsCopyTheHandlersValueBack()
		{
			var render = Host(new AxVideoRender());
			render.KeyDownEvent += (s, e) => e.keyCode = 0;
			render.KeyPressEvent += (s, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
			var sink = new AxVideoRenderEventMulticaster(render);
			short code = 65, ascii = (short)'a';

			// The sink gets ref arguments like the control's, and the handlers' changes come back
			// through them: 65 becomes 0, 'a' becomes 'A'.
			sink.KeyDown(ref code, 0);
			sink.KeyPress(ref ascii);

			Assert.Equal(0, code);
			Assert.Equal((short)'A', ascii);
		}
	}
}
