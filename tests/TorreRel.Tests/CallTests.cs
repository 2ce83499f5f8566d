using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using ActiveXStandIn;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The main window's calls: keypad, dialling, answering, hanging up, volume and video.</summary>
	public class CallTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly frmMain main;

		public CallTests()
		{
			Session.LogIn("91009123", "abc12345");
			// RunData is static and the log carries over between tests, so it is cleared to make
			// LastRecord and the counts refer only to this test's calls.
			RunData.pDiagRecList = null;
			main = Session.MainWindow();
		}

		public void Dispose()
		{
			// These flags are static: one left set by RefuseAllAndAutoAnswerNeedNoPopup would
			// change how every later test's incoming calls are handled.
			RunData.pRefuseAll = 0;
			RunData.pAutoAnswer = 0;
			main.Dispose();
			server.Dispose();
		}

		T Get<T>(string name) => Pump.Field<T>(main, name);

		void Press(params string[] keys)
		{
			// A one-character key goes to its digit panel, as "9" to pnlNum9_MouseDown. Any longer
			// name goes to pnl<name>_MouseDown, as "Clear" to pnlClear_MouseDown.
			foreach (string k in keys)
				Pump.Call(main, k.Length == 1 ? "pnlNum" + k + "_MouseDown" : "pnl" + k + "_MouseDown", null, null);
		}

		bool Connected() => Get<bool>("_isConnected");

		/// <summary>
		/// Throws when the log is null or empty, so call it only after a call has ended and been
		/// recorded.
		/// </summary>
		DiagListInfo LastRecord() => (DiagListInfo)RunData.pDiagRecList[RunData.pDiagRecList.Count - 1];

		/// <summary>A peer calling the main window's end point, as the stand-in takes calls.</summary>
		static TcpClient CallIn(string number)
		{
			// The peer must stay open for as long as the call should last: leaving its using block
			// ends the call from the far side (see the check after the first incoming call).
			var peer = new TcpClient("127.0.0.1", 1720);
			// AutoFlush sends the line at once without closing the writer.
			new StreamWriter(peer.GetStream()) { AutoFlush = true }.Write("CALL " + number + "\r\n");
			return peer;
		}

		[Fact]
		public void ADialledCallRingsConnectsCountsTakesKeysAndHangsUp()
		{
			// "9100912" and "5" are typed, Clear drops the "5", and "4" is appended, which gives
			// 91009124.
			Press("9", "1", "0", "0", "9", "1", "2", "5", "Clear", "4");
			Assert.Equal("91009124", Get<Label>("labShowNo").Text);
			Press("Make");
			Assert.Equal("等待对方应答...", Get<Label>("labPhone").Text);
			Assert.True(Get<Timer>("timerRing").Enabled);

			Assert.True(Pump.Until(Connected));
			Assert.False(Get<Timer>("timerRing").Enabled);
			Assert.Equal("通话中 G.711-ALaw", Get<Label>("labPhone").Text);
			// The assertion that follows expects exactly one second counted, so it must run before
			// the next tick.
			Assert.True(Pump.Until(() => RunData.pCallTimes >= 1, 3));
			Assert.Equal("通话时间:0:00:01", Get<Label>("labCallTime").Text);
			// Keys pressed during a call go to the end point, whose last input shows "#" here.
			// They do not change the displayed number.
			Press("Star", "Symbol");
			Assert.Equal("#", ((EndPointObject)Get<AxTalreFen.AxEndPoint>("EndPoint").GetOcx()).LastUserInput);
			Assert.Equal("91009124", Get<Label>("labShowNo").Text);

			Press("End");
			Assert.False(Connected());
			Assert.Equal("通话结束:本方挂机", Get<Label>("labPhone").Text);
			var record = LastRecord();
			Assert.Equal("呼出", record.state);
			Assert.Equal("91009124", record.DestNO);
			Assert.StartsWith("0:00:0", record.DiagTime);
			Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), record.CallTime.Substring(0, 10));
		}

		[Fact]
		public void AnEmptyDisplayRedialsTheLastNumberOrDoesNothing()
		{
			// With an empty display and no last number, MakeCall does nothing.
			main.MakeCall();
			Assert.False(Get<bool>("_isCalling"));

			main.pLastKeyString = "91009501";
			main.MakeCall();
			Assert.True(Get<bool>("_isCalling"));
			Assert.Equal("91009501", Get<Label>("labShowNo").Text);
			Press("End");
			// A call hung up before it connected is logged as 呼出未接通.
			Assert.Equal("呼出未接通", LastRecord().state);
		}

		[Fact]
		public void AnIncomingCallIsAnsweredOrRefusedInItsPopup()
		{
			using (CallIn("91009200"))
			{
				Assert.True(Pump.Until(() => RunData.pFrmListen != null));
				Assert.Equal("91009200", Pump.Field<Label>(RunData.pFrmListen, "labShowNo").Text);
				Assert.True(Get<Timer>("timerRing").Enabled);
				Pump.Field<Button>(RunData.pFrmListen, "MakeCallButton").PerformClick();
				Assert.True(Pump.Until(Connected));
			}
			// Disposing the peer is what the window sees as the other side hanging up.
			Assert.True(Pump.Until(() => !Connected()));
			Assert.Equal("通话结束:对方挂机", Get<Label>("labPhone").Text);
			Assert.Equal("呼入", LastRecord().state);
			Assert.Equal("91009200", LastRecord().DestNO);

			using (CallIn("91009124"))
			{
				Assert.True(Pump.Until(() => RunData.pFrmListen != null));
				Pump.Field<Button>(RunData.pFrmListen, "EndCallButton").PerformClick();
				Assert.True(Pump.Until(() => !Get<bool>("_isCalling")));
			}
			Assert.Equal("未接来电", LastRecord().state);
			Assert.Equal("通话结束:拒绝接听", Get<Label>("labPhone").Text);
		}

		[Fact]
		public void RefuseAllAndAutoAnswerNeedNoPopup()
		{
			RunData.pRefuseAll = 1;
			using (CallIn("91009200"))
				Assert.True(Pump.Until(() => RunData.pDiagRecList.Count == 1));
			Assert.Equal("未接来电", LastRecord().state);

			RunData.pRefuseAll = 0;
			RunData.pAutoAnswer = 1;
			using (CallIn("91009200"))
			{
				Assert.True(Pump.Until(Connected));
				Assert.Null(RunData.pFrmListen);
			}
		}

		[Fact]
		public void VolumeButtonsChangeThePlayerAndCloseRestoresIt()
		{
			var player = Get<AxTalreFen.AxAudioPlayer>("Player");
			int start = player.Volume;
			Pump.Call(main, "labVolUp_MouseDown", null, null);
			Pump.Call(main, "labVolUp_MouseDown", null, null);
			Pump.Call(main, "labVolDown_MouseDown", null, null);
			// Two presses up and one down leave the volume 10 above the start, so each press moves
			// it by 10: 50 goes to 60, 70, then back to 60.
			Assert.Equal(start + 10, player.Volume);
			Assert.Equal("音量:" + (start + 10), Get<Label>("labPrompt").Text);

			main.Close();
			// Closing puts back the volume saved in pOrgPlayerVolume.
			Assert.Equal(start, RunData.pOrgPlayerVolume);
			Assert.Equal(start, player.Volume);
		}

		[Fact]
		public void TheCameraShowsAndHidesTheVideo()
		{
			var render = Get<Panel>("pnlRender");
			var grabber = Get<AxTalreFen.AxVideoGrabber>("Grabber");
			Pump.Call(main, "picCamera_Click", null, null);
			Assert.True(RunData.pIsOpenVideo);
			// Opening the video moves the render panel into a frmShowVideo, and closing it moves
			// the panel back onto the main window.
			Assert.IsType<frmShowVideo>(render.Parent);
			Assert.True(grabber.Running);
			Assert.True(Get<AxTalreFen.AxVideoRender>("Render1").Visible);

			Pump.Call(main, "picCamera_Click", null, null);
			Assert.False(RunData.pIsOpenVideo);
			Assert.Same(main, render.Parent);
			Assert.False(grabber.Running);
		}
	}
}
