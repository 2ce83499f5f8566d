/*
 * Exercises three things: registering a new number from the login window, the version checks on
 * the settings text, and a forced update that runs the built program as a separate process. Each
 * test works in a temporary directory made current in the constructor and restored in Dispose.
 * Dispose also releases RunData.mutex if a test left one. The StandInServer is created per test by
 * Serve, which can pass it settings and clears the user number and password held in RunData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The login window's registration, and the update at start through VIPUpdate.</summary>
	public class RegistrationAndUpdateTests : IDisposable
	{
		StandInServer server;
		/// <summary>
		/// A fresh temporary directory for each test instance. The update test expects the DownLoad
		/// folder to appear under it.
		/// </summary>
		readonly string work = Repo.TempDir("work");
		readonly string oldDir = Environment.CurrentDirectory;

		public RegistrationAndUpdateTests()
		{
			Environment.CurrentDirectory = work;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = oldDir;
			// Releases and closes a mutex left held in RunData, then sets the field back to null.
			if (RunData.mutex != null)
			{
				RunData.mutex.ReleaseMutex();
				RunData.mutex.Close();
				RunData.mutex = null;
			}
			if (server != null) server.Dispose();
		}

		/// <summary>
		/// Starts the server, optionally with --set key=value settings, then clears the stored
		/// number and password so no login is carried over.
		/// </summary>
		void Serve(params string[] args)
		{
			server = new StandInServer(args);
			RunData.pPassword = null;
			RunData.pUserNo = null;
		}

		/// <summary>
		/// Fills the registration boxes in the order mobile, code, password, repeated password.
		/// Fewer values fill only the first boxes.
		/// </summary>
		static void Fill(Form f, params string[] values)
		{
			string[] boxes = { "txtMobileNo", "txtVerifyCode", "txtPassword", "txtPassword1" };
			for (int i = 0; i < values.Length; i++) Pump.Field<TextBox>(f, boxes[i]).Text = values[i];
		}

		[Fact]
		public void ANewNumberIsRegisteredAndLogsIn()
		{
			Serve();
			RunData.pLanguage = Language.Chinese;
			RunData.GetPublicLink(false);
			RunData.pRunPath = Repo.TempDir("app");
			Directory.CreateDirectory(Path.Combine(RunData.pRunPath, "Resources"));
			var login = new frmLogin();
			// Three tries: mismatched passwords, a 7-character password, then a valid pair. The
			// first two are each refused with one message.
			var attempts = new Queue<string[]>(new[]
			{
				new[] { "13912345678", "1234", "newuser88", "newuser89" },
				new[] { "13912345678", "1234", "short12", "short12" },
				new[] { "13912345678", "1234", "newuser88", "newuser88" },
			});
			bool registered = false;
			DialogResult result = DialogResult.None;
			// The callback opens registration once the login window is active, feeds one try per
			// showing of frmRegUser, and presses login once the new number appears in txtUserNo.
			var boxes = Dialogs.Answer(() => result = login.ShowDialog(), onForm: f =>
			{
				if (f is frmRegUser && attempts.Count > 0)
				{
					Fill(f, attempts.Dequeue());
					Pump.Field<Button>(f, "RegButton").PerformClick();
				}
				else if (f == login && Pump.Field<bool>(login, "_isActivate") && !registered)
				{
					// Set before the click, so a later activation of the login window does not
					// open registration again.
					registered = true;
					Pump.Field<Button>(login, "RegUserButton").PerformClick();
				}
				else if (f == login && Pump.Field<TextBox>(login, "txtUserNo").Text == "91009201")
					Pump.Field<Button>(login, "LoginButton").PerformClick();
			});

			// The success message names the new number. The login window then fills in that number
			// and logs in with it.
			Assert.Equal(new[] { "提示: 两次输入的新密码不一致.", "提示: 密码长度在8到12个字符之间.", "提示: 注册成功,您的VIP号码是:91009201" }, boxes);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("91009201", RunData.pUserNo);
			Assert.Equal("newuser88", RunData.pPassword);
			// A request that needs a login now returns a 200 status under the new credentials.
			Assert.StartsWith("200|", RunData.SetLinkmanData("", ""));
		}

		[Fact]
		public void RegistrationNeedsAMobileAndACode()
		{
			Serve();
			RunData.pLanguage = Language.Chinese;
			RunData.GetPublicLink(false);
			var reg = new frmRegUser();
			reg.Show();
			// A 10-digit mobile is refused. The 11-digit number starting with 13 gets a code sent,
			// and registering without entering the code asks for it.
			Fill(reg, "1391234567");
			var boxes = Dialogs.Answer(() => Pump.Field<Button>(reg, "VerifyButton").PerformClick());
			Fill(reg, "13912345678");
			boxes.AddRange(Dialogs.Answer(() => Pump.Field<Button>(reg, "VerifyButton").PerformClick()));
			boxes.AddRange(Dialogs.Answer(() => Pump.Field<Button>(reg, "RegButton").PerformClick()));
			reg.Close();

			Assert.Equal(new[] { "提示: 手机号码必须是以13开头的11位数字.", "提示: 验证码已发送到手机13912345678.", "提示: 请输入短信验证码." }, boxes);
		}

		[Fact]
		public void VersionChecksCompareEachPart()
		{
			// pRunData holds key=value lines. In the download version, 1 after the comma makes
			// CheckIsDown true and 0 makes it false.
			RunData.pRunData = "GarlaRel.Version=3.1.0.26\nGarlaRel.DownLoad.Version=3.1.0.26,1\nVIPUpdate.Version=1.0.0.1\n";
			Assert.True(RunData.CheckSoftVer(), "newer");
			Assert.True(RunData.CheckIsDown(), "forced");
			// With no updater in the work directory, the check reports true. The updater in the
			// build directory also counts as older than 1.0.0.1.
			RunData.pRunPath = work;
			Assert.True(RunData.CheckUpdateSoftVer(), "no updater here");
			RunData.pRunPath = Repo.Build;
			Assert.True(RunData.CheckUpdateSoftVer(), "older updater");

			RunData.pRunData = "GarlaRel.Version=3.1.0.25\nGarlaRel.DownLoad.Version=3.1.0.26,0\nVIPUpdate.Version=0.0.0.0\n";
			Assert.False(RunData.CheckSoftVer(), "same");
			Assert.False(RunData.CheckIsDown(), "not forced");
			Assert.False(RunData.CheckUpdateSoftVer(), "same updater");
			// Each part is compared as a number: 3.1.1.0 is newer than 3.1.0.25.
			RunData.pRunData = "GarlaRel.Version=3.1.1.0\nGarlaRel.DownLoad.Version=3.1.0.25,1\n";
			Assert.True(RunData.CheckSoftVer(), "3.1.1.0");
			// A forced flag on a version that is not newer than the running one does not force an
			// update. A missing updater key is not treated as newer.
			Assert.False(RunData.CheckIsDown(), "older forced");
			Assert.False(RunData.CheckUpdateSoftVer(), "no updater version");
		}

		[Fact]
		public void AForcedUpdateRunsVIPUpdateWhichStartsTheProgramAgain()
		{
			// The server offers a newer, forced version and a newer updater. The test expects both
			// archives to be fetched and the program to start again.
			Serve("--set", "GarlaRel.Version=3.1.0.26", "--set", "GarlaRel.DownLoad.Version=3.1.0.26,1", "--set", "VIPUpdate.Version=1.0.0.1");
			string app = Repo.TempDir("app");
			// A saved login that logs in by itself, as "记住登录信息" and "自动登录" leave it.
			Directory.CreateDirectory(Path.Combine(app, "Resources"));
			// Values are stored through RunData.Encrypt, which the round-trip test pairs with
			// Decrypt.
			using (var saved = new System.Resources.ResourceWriter(Path.Combine(app, "Resources", "UserData.resources")))
			{
				saved.AddResource("UserNo", RunData.Encrypt("91009123"));
				saved.AddResource("Password", RunData.Encrypt("abc12345"));
				saved.AddResource("RecordState", RunData.Encrypt("True"));
				saved.AddResource("AutoLogin", RunData.Encrypt("True"));
			}
			try
			{
				// Runs the program from app with work as its working directory. Fetching the
				// settings file twice shows that it started, updated and started again.
				server.StartProgram(app, "TorreRel.exe", "", work);
				Assert.True(Pump.Until(() => server.Count("redvipch3.ini") == 2, 90), "the program did not start again");
				Assert.True(server.Logged("/vipupdate.rar"));
				Assert.True(server.Logged("/torrerel.rar"));
				Assert.True(File.Exists(Path.Combine(work, "DownLoad", "rar.exe")));
			}
			finally
			{
				// pkill -f matches the whole command line, so every process started from app is
				// ended even when an assertion fails.
				Process.Start("pkill", "-f " + app).WaitForExit();
			}
		}
	}
}
