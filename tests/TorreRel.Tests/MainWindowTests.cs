/*
 * Drives the main window end to end against a StandInServer made for each test. Each test logs in
 * through Session, builds the window with Session.MainWindow, then calls its private handlers and
 * reads its controls by name through Pump. Message boxes are caught by Dialogs.Answer, which
 * returns their texts in order for comparison. xUnit creates a new instance of the class for every
 * test, so the server, login and window are set up anew each time and released by Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The main window (frmMain): registration, state, panels, menu and contacts.</summary>
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// Made with the test instance, so every test talks to a server of its own.
		/// </summary>
		readonly StandInServer server = new StandInServer();
		/// <summary>
		/// Null until a test builds the window, which is why Dispose checks it.
		/// </summary>
		frmMain main;

		public MainWindowTests()
		{
			// Runs before each test body, so every test starts logged in as 91009123. The
			// failed-registration test changes RunData.pSvrVoIP after this but before it builds
			// the window.
			Session.LogIn("91009123", "abc12345");
		}

		public void Dispose()
		{
			// Releases the window before the server. main is still null in a test that never built
			// one.
			if (main != null) main.Dispose();
			server.Dispose();
		}

		/// <summary>
		/// Shorthand for reading one of main's named members, such as a control, through
		/// Pump.Field.
		/// </summary>
		T Get<T>(string name) => Pump.Field<T>(main, name);

		/// <summary>
		/// Item captions of a ListView in display order, ready to compare with an expected array.
		/// </summary>
		static string[] Texts(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

		[Fact]
		public void LoadRegistersAndShowsTheBalanceContactsAndChannels()
		{
			main = Session.MainWindow();

			// Loading the window stores it in RunData.pFrmMain. The close test later expects this
			// to be cleared.
			Assert.Same(main, RunData.pFrmMain);
			Assert.True(main.pIsRegister);
			Assert.True(main.pNetConnected);
			// The label joins the logged-in text with the balance, which is 100.00 in every test
			// here until something changes it.
			Assert.Equal("已登录 余额:100.00", Get<Label>("labPhone").Text);
			// Contacts are compared by Tag, which holds the contact's number.
			Assert.Equal(new[] { "91009124" }, Get<ListView>("lvwLinkman").Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray());
			Assert.Equal(new[] { "新闻频道", "娱乐频道", "教育频道", "体育频道" }, Texts(Get<ListView>("lvwChannel")));
			// The state timer runs once the window is registered. The close test checks that
			// closing stops it.
			Assert.True(Get<Timer>("timerState").Enabled);
		}

		[Fact]
		public void AFailedRegistrationSaysSoAndOffHookRegistersAgain()
		{
			// An empty VoIP server name makes registration fail while the window loads.
			RunData.pSvrVoIP = "";
			main = Session.MainWindow();
			Assert.False(main.pIsRegister);
			Assert.Equal("单击<摘机>按钮重新登录", Get<Label>("labPhone").Text);
			// While unregistered, MakeCall refuses to dial and shows exactly one message box.
			main.pKeyString = "91009124";
			var boxes = Dialogs.Answer(() => main.MakeCall());
			Assert.Equal(new[] { "提示: 尚未登录,无法呼叫." }, boxes);

			// With a server name back in place, pressing the off-hook panel registers again and
			// restores the balance label.
			RunData.pSvrVoIP = "gk1.voiceapp.example";
			Pump.Call(main, "pnlMake_MouseDown", null, null);
			Assert.True(main.pIsRegister);
			Assert.Equal("已登录 余额:100.00", Get<Label>("labPhone").Text);
		}

		/// <summary>Adds a contact through the contact list's menu and frmAddLinkman.</summary>
		System.Collections.Generic.List<string> AddContact(string number)
		{
			// Captured so that, after the click, the test can check that the add dialog was
			// disposed.
			Form dialog = null;
			var boxes = Dialogs.Answer(() => Get<ListView>("lvwLinkman").ContextMenu.MenuItems[0].PerformClick(), onForm: f =>
			{
				// Only frmAddLinkman is filled; any other form passed to this callback is ignored.
				if (!(f is frmAddLinkman)) return;
				dialog = f;
				// This callback can see the same dialog again after a refusal. The box still
				// holding the number is how that second pass is told apart.
				var box = Pump.Field<TextBox>(f, "txtPhoneNo");
				// A number the window refused stays in it: then it is cancelled.
				bool refused = box.Text == number;
				box.Text = number;
				Pump.Field<Button>(f, refused ? "ExitButton" : "OKButton").PerformClick();
			});
			// The dialog must end up disposed both when it is accepted and when it is cancelled.
			Assert.True(dialog.IsDisposed);
			return boxes;
		}

		[Fact]
		public void ContactsAreAddedOnceAndRemoved()
		{
			main = Session.MainWindow();
			var list = Get<ListView>("lvwLinkman");

			// A new number raises no message box and is appended after the existing contact.
			Assert.Empty(AddContact("91009200"));
			Assert.Equal(new[] { "91009124", "91009200" }, Texts(list));
			// A duplicate number and an unknown number each raise one message and leave the list
			// unchanged, as the Tag check below confirms.
			Assert.Equal(new[] { "提示: 该联系人已经存在." }, AddContact("91009124"));
			Assert.Equal(new[] { "提示: 该VIP号码不存在." }, AddContact("91009999"));
			Assert.Equal(new[] { "91009124", "91009200" }, list.Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray());

			// Shows the contact panel. After DoEvents handles pending messages, selecting an item
			// puts its number into pKeyString.
			Pump.Call(main, "pnlLinkMan_MouseDown", null, null);
			list.Items[1].Selected = true;
			Application.DoEvents();
			Assert.Equal("91009200", main.pKeyString);
			// The second menu item removes the selected contact once its confirmation is answered
			// Yes.
			Dialogs.Answer(() => list.ContextMenu.MenuItems[1].PerformClick(), DialogResult.Yes);
			Assert.Equal(new[] { "91009124" }, Texts(list));
			// Changed on the server behind the list's back, then a click on the refresh link (a Click: see frmMain).
			RunData.SetLinkmanData("0", "91009200");
			Pump.Call(Get<LinkLabel>("lnkRefresh"), "OnClick", EventArgs.Empty);
			// The refresh re-reads the list from the server, so the contact removed locally comes
			// back.
			Assert.Equal(new[] { "91009124", "91009200" }, Texts(list));
		}

		[Fact]
		public void PanelsShareOnePlace()
		{
			main = Session.MainWindow();
			// Three panels take turns in one spot. shown() throws unless exactly one of them is
			// visible.
			Panel diag = Get<Panel>("PanelDiag"), channel = Get<Panel>("PanelChannel"), linkman = Get<Panel>("PanelLinkman");
			Func<Panel> shown = () => new[] { diag, channel, linkman }.Single(p => p.Visible);

			Assert.Equal(diag.Location, channel.Location);
			Assert.Equal(diag.Location, linkman.Location);
			Assert.Same(diag, shown());
			// SwitchPanel toggles between PanelDiag and the channel panel. From the contact panel
			// it goes back to PanelDiag.
			main.SwitchPanel();
			Assert.Same(channel, shown());
			main.SwitchPanel();
			Assert.Same(diag, shown());
			Pump.Call(main, "pnlLinkMan_MouseDown", null, null);
			Assert.Same(linkman, shown());
			main.SwitchPanel();
			Assert.Same(diag, shown());
			Pump.Call(main, "pnlStyle_MouseDown", null, null);
			Assert.Same(channel, shown());
			// Pressing the contact button a second time hides the contact panel and returns to
			// PanelDiag, not to the channel panel that was showing before.
			Pump.Call(main, "pnlLinkMan_MouseDown", null, null);
			Pump.Call(main, "pnlLinkMan_MouseDown", null, null);
			Assert.Same(diag, shown());
		}

		[Fact]
		public void MenuButtonsOpenOneWindowEach()
		{
			main = Session.MainWindow();
			// Hovering over the button shows its prompt text; leaving hides the label.
			Pump.Call(main, "picButton2_MouseEnter", null, null);
			Assert.Equal("语音频道", Get<Label>("labPrompt").Text);
			Pump.Call(main, "picButton2_MouseLeave", null, null);
			Assert.False(Get<Label>("labPrompt").Visible);

			// The button opens one channel window. Calling PicButton2 again keeps that same window
			// instead of opening a second.
			Pump.Call(main, "picButton2_MouseDown", null, null);
			var channel = RunData.pFrmChannel;
			Assert.NotNull(channel);
			main.PicButton2();
			Assert.Same(channel, RunData.pFrmChannel);
			// Closing the window clears RunData.pFrmChannel. The next open, here a double-click on
			// a channel, therefore creates a new window.
			channel.Close();
			Assert.Null(RunData.pFrmChannel);
			Pump.Call(main, "lvwChannel_DoubleClick", null, null);
			Assert.NotSame(channel, RunData.pFrmChannel);
			RunData.pFrmChannel.Close();

			// The self-service window follows the same one-instance rule, and its RunData
			// reference is also cleared on close.
			Pump.Call(main, "picButton3_MouseDown", null, null);
			var self = RunData.pFrmSelfServer;
			main.PicButton3();
			Assert.Same(self, RunData.pFrmSelfServer);
			self.Close();
			Assert.Null(RunData.pFrmSelfServer);
		}

		[Fact]
		public void MinimizedToTheTrayAndClosed()
		{
			main = Session.MainWindow();
			// Both tray icons share one Icon object.
			Assert.Same(Get<NotifyIcon>("NotifyOn").Icon, Get<NotifyIcon>("GarlaRelIcon").Icon);
			// Minimizing hides the window; double-clicking the tray icon shows it again.
			Pump.Call(main, "picMin_MouseDown", null, null);
			Assert.False(main.Visible);
			Pump.Call(main, "GarlaRelIcon_DoubleClick", null, null);
			Assert.True(main.Visible);

			// A call is placed before closing so the test can check that closing records it.
			main.pKeyString = "91009124";
			main.MakeCall();
			// Closing clears RunData.pFrmMain, unregisters the window and stops the state timer.
			// The last entry in pDiagRecList then holds the dialled number.
			Pump.Call(main, "picClose_MouseDown", null, null);
			Assert.Null(RunData.pFrmMain);
			Assert.False(main.pIsRegister);
			Assert.False(Get<Timer>("timerState").Enabled);
			Assert.Equal("91009124", ((DiagListInfo)RunData.pDiagRecList[RunData.pDiagRecList.Count - 1]).DestNO);
		}
	}
}
