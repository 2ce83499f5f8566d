/*
 * Drives the program's real start-up and login code against a local server made per test,
 * answering its message boxes and working its windows through named private controls. Much of the
 * state it checks is static in RunData (password, public link, run path, "already running" mutex),
 * so Serve clears the saved password and Dispose releases the mutex and the server after every
 * test. Start repeats the configuration load of clsMain.Main and points the login window at a
 * fresh temporary run path, so a saved login file only exists when a test writes one. Two-window
 * tests log in once with remember and auto-login checked, then open a second window to see what it
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>TorreRel's start (configuration from the server), login, saved login and version check.</summary>
	public class StartAndLoginTests : IDisposable
	{
		/// <summary>
		/// Set only by Serve, so Dispose checks for null in case a test never called it.
		/// </summary>
		StandInServer server;
		/// <summary>
		/// A new temporary directory for each test instance; the constructor adds its Resources
		/// folder, where the saved login file is looked for.
		/// </summary>
		readonly string runPath = Repo.TempDir("app");

		public StartAndLoginTests()
		{
			Directory.CreateDirectory(Path.Combine(runPath, "Resources"));
		}

		void Serve(params string[] args)
		{
			server = new StandInServer(args);
			// Clears the password a previous test left in static RunData, so the pPassword check
			// later only sees what this test's login stored.
			RunData.pPassword = null;
		}

		public void Dispose()
		{
			// Releases the mutex before the server goes, so the next test's clsMain.Main does not
			// find it still held.
			EndRun();
			if (server != null) server.Dispose();
		}

		/// <summary>Lets go of the "already running" mutex clsMain.Main took, as the process's end would.</summary>
		static void EndRun()
		{
			// Tests that use Start instead of clsMain.Main never take the mutex and end here.
			if (RunData.mutex == null) return;
			RunData.mutex.ReleaseMutex();
			RunData.mutex.Close();
			// Null marks it released, so the later call from Dispose after an explicit EndRun
			// returns at once.
			RunData.mutex = null;
		}

		static T Get<T>(Form f, string name) => Pump.Field<T>(f, name);

		/// <summary>The login window has read the saved login (its first Activated).</summary>
		static bool Ready(Form login) => login is frmLogin && Pump.Field<bool>(login, "_isActivate");

		/// <summary>Loads the configuration as clsMain.Main does, then opens the login window on runPath.</summary>
		frmLogin Start()
		{
			// Language, configuration from the server and run path are all set before the window
			// is constructed, in the same order clsMain.Main uses.
			RunData.pLanguage = Language.Chinese;
			RunData.GetPublicLink(false);
			RunData.pRunPath = runPath;
			return new frmLogin();
		}

		static void Fill(Form login, string number, string password, bool remember, bool auto)
		{
			Get<CheckBox>(login, "chkRecord").Checked = remember;
			Get<CheckBox>(login, "chkAutoLogin").Checked = auto;
			Get<TextBox>(login, "txtUserNo").Text = number;
			Get<TextBox>(login, "txtPassword").Text = password;
		}

		[Fact]
		public void StartLoadsTheConfigurationAndShowsTheLoginTexts()
		{
			Serve();
			string group = null, button = null;
			// Answer runs the start, collects the text of each message box it shows, and hands
			// every shown form to onForm.
			var boxes = Dialogs.Answer(() => clsMain.Main(), onForm: f =>
			{
				if (!(f is frmLogin)) return;
				group = Get<GroupBox>(f, "groupBox1").Text;
				button = Get<Button>(f, "LoginButton").Text;
				// Closing the login through Exit lets Main return so the asserts can run.
				Get<Button>(f, "ExitButton").PerformClick();
			});

			// With the default server configuration, the start shows no message box at all.
			Assert.Empty(boxes);
			Assert.Equal("已经有用户", group);
			Assert.Equal("登录", button);
			Assert.Equal("http://www1.voiceapp.example/svc.aspx?v=3", RunData.pPublicLink);
			Assert.StartsWith("使用帮助:", InfoRes.GetRedVIPHelp());
			Assert.Equal("新闻频道:每天24小时滚动播报国内国际新闻,整点更新.", InfoChnlIntro.GetChannelInfo("1.新闻频道"));
		}

		[Fact]
		public void ServiceSwitchedOffOrUnreachableEndsTheStart()
		{
			Serve("--set", "GarlaRel.Enabled=0");
			var off = Dialogs.Answer(() => clsMain.Main(), onForm: f => Assert.False(f is frmLogin));
			// The first start took the mutex; releasing it lets the second start get past the
			// "already running" check.
			EndRun();
			StandInServer.UseProxy(1);
			var unreachable = Dialogs.Answer(() => clsMain.Main(), onForm: f => Assert.False(f is frmLogin));

			Assert.Equal(new[] { "提示: 系统服务暂停,请稍后再登录." }, off);
			Assert.Equal(new[] { "提示: 无法读取服务器配置信息,运行中止." }, unreachable);
		}

		[Fact]
		public void LoginChecksItsInputThenOpensTheMainWindow()
		{
			Serve();
			var login = Start();
			// Six attempts give five boxes in order: empty number, a non-digit, seven digits, a
			// blank password, then a wrong password; the sixth is correct, empties the queue and
			// ends the dialog with OK.
			var attempts = new Queue<string[]>(new[]
			{
				new[] { "", "x" }, new[] { "9100912a", "x" }, new[] { "9100912", "x" }, new[] { "91009123", " " }, new[] { "91009123", "abc12346" }, new[] { "91009123", "abc12345" },
			});
			DialogResult result = DialogResult.None;
			var boxes = Dialogs.Answer(() => result = login.ShowDialog(), onForm: f =>
			{
				// Acts only once the login has read its saved data, and stops filling once the
				// queue is empty.
				if (f != login || !Ready(f) || attempts.Count == 0) return;
				string[] a = attempts.Dequeue();
				Fill(login, a[0], a[1], false, false);
				Get<Button>(login, "LoginButton").PerformClick();
			});

			Assert.Equal(new[] { "提示: 请输入VIP号码.", "提示: VIP号码请输入数字.", "提示: 不是一个有效的VIP号码.", "提示: 请输入密码.", "提示: VIP号码或密码错误." }, boxes);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("91009123", RunData.pUserNo);
			Assert.Equal("13800138000", RunData.pMobileNo);
			Assert.Equal("gk2.voiceapp.example", RunData.pSvrVoIP);
			// Remember was unchecked, so no login file is written.
			Assert.False(File.Exists(Path.Combine(runPath, "Resources", "UserData.resources")));

			using (var main = new frmMain())
			{
				main.Show();
				// Lets the shown window process its pending messages before RunData.pFrmMain is
				// checked.
				Application.DoEvents();
				Assert.Same(main, RunData.pFrmMain);
				Assert.True(Get<AxTalreFen.AxEndPoint>(main, "EndPoint").Initialize());
			}
		}

		[Fact]
		public void RememberedLoginIsFilledInAndAutoLoginGoesOnByItself()
		{
			Serve();
			var first = Start();
			Dialogs.Answer(() => first.ShowDialog(), onForm: f =>
			{
				if (f != first || !Ready(f)) return;
				// Remember and auto-login are both checked, so this login writes the saved login
				// file checked below.
				Fill(first, "91009124", "abc123456", true, true);
				Get<Button>(first, "LoginButton").PerformClick();
			});
			Assert.True(File.Exists(Path.Combine(runPath, "Resources", "UserData.resources")));

			var second = Start();
			DateTime shown = DateTime.Now;
			string number = null;
			DialogResult result = DialogResult.None;
			// The second window is never filled in; its number can only come from the saved file.
			Dialogs.Answer(() => result = second.ShowDialog(), onForm: f => { if (Ready(f)) number = Get<TextBox>(second, "txtUserNo").Text; });

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("91009124", number);
			Assert.Equal("abc123456", RunData.pPassword);
			// The automatic login waits on a timer, so more than four seconds must pass before OK.
			Assert.True(DateTime.Now - shown > TimeSpan.FromSeconds(4), "logged in before the timer");
		}

		[Fact]
		public void AnEditStopsTheAutoLogin()
		{
			Serve();
			var first = Start();
			Dialogs.Answer(() => first.ShowDialog(), onForm: f =>
			{
				if (f != first || !Ready(f)) return;
				Fill(first, "91009124", "abc123456", true, true);
				Get<Button>(first, "LoginButton").PerformClick();
			});
			var second = Start();
			DateTime shown = DateTime.MinValue;
			DialogResult result = DialogResult.None;
			Dialogs.Answer(() => result = second.ShowDialog(), onForm: f =>
			{
				if (f != second || !Ready(f)) return;
				// On the first ready activation the password is edited; later activations wait
				// past seven seconds and then press Exit, which only gives Cancel if the edit
				// stopped the automatic login.
				if (shown == DateTime.MinValue)
				{
					shown = DateTime.Now;
					Get<TextBox>(second, "txtPassword").Text = "abc12345";
				}
				else if (DateTime.Now - shown > TimeSpan.FromSeconds(7))
					Get<Button>(second, "ExitButton").PerformClick();
			});

			Assert.Equal(DialogResult.Cancel, result);
		}

		[Fact]
		public void ANewerVersionAsksToUpdate()
		{
			Serve("--set", "GarlaRel.Version=3.1.0.26");
			bool mainShown = false;
			// Every message box, including the update prompt, is answered No, so the start goes on
			// to the login and main window.
			var boxes = Dialogs.Answer(() => clsMain.Main(), DialogResult.No, f =>
			{
				if (Ready(f))
				{
					Fill(f, "91009123", "abc12345", false, false);
					Get<Button>(f, "LoginButton").PerformClick();
				}
				else if (f is frmMain)
				{
					mainShown = true;
					f.Close();
				}
			});

			Assert.Equal(new[] { "版本升级: 发现新版本,是否现在升级?" }, boxes);
			// Refusing the update still leads to the main window after a correct login.
			Assert.True(mainShown);
		}
	}
}
