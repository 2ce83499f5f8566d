/*
 * Tests the windows opened from the main window's menu buttons, each against its own StandInServer
 * and a logged-in main window built in the constructor. Windows are opened through the private
 * MouseDown handlers or the public PicButton methods, then read through their controls by name.
 * RunData keeps one reference per window, and Dispose uses these to close whatever a test left
 * open. Rows flattens a ListView into pipe-joined lines so whole rows can be compared as strings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The windows of the main menu: my account, yellow pages, browse, call log and help.</summary>
	public class MenuWindowTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly frmMain main;

		public MenuWindowTests()
		{
			Session.LogIn("91009123", "abc12345");
			// Cleared so that the call-log test sees only the calls made during that test.
			RunData.pDiagRecList = null;
			main = Session.MainWindow();
		}

		public void Dispose()
		{
			// Closes every menu window a test may have opened. Windows that were never opened are
			// null and skipped.
			foreach (Form f in new Form[] { RunData.pFrmMyAccount, RunData.pFrmYellowPage, RunData.pFrmBrowse, RunData.pFrmDiagList, RunData.pFrmHelp })
				if (f != null) f.Close();
			main.Dispose();
			server.Dispose();
		}

		/// <summary>
		/// Each item becomes its subitem texts joined by '|'. For example, caption 账户余额 with value
		/// 200.00 gives 账户余额|200.00.
		/// </summary>
		static string[] Rows(ListView list) =>
			list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

		[Fact]
		public void MyAccountShowsTheAccountCallsBillsAndTransactions()
		{
			// A top-up made before the window opens raises the balance from 100.00 to 200.00 and
			// gives the transaction list one row.
			RunData.PhoneRecharge("80010002", "234567");
			Pump.Call(main, "picButton1_MouseDown", null, null);
			var account = RunData.pFrmMyAccount;
			Application.DoEvents();
			// Calling PicButton1 while the window is open keeps the same instance.
			main.PicButton1();
			Assert.Same(account, RunData.pFrmMyAccount);

			Assert.Contains("账户余额|200.00", Rows(Pump.Field<ListView>(account, "lvwInfo")));
			Assert.Contains("绑定手机|13800138000", Rows(Pump.Field<ListView>(account, "lvwInfo")));
			var records = Pump.Field<ListView>(account, "lvwRecord");
			// cboMode chooses which call records CDRButton fetches. The first 20 characters of
			// each row are dropped, leaving the last fields, such as 91009124|65|0.20.
			Pump.Field<ComboBox>(account, "cboMode").SelectedIndex = 1;
			Pump.Field<Button>(account, "CDRButton").PerformClick();
			Assert.Equal(new[] { "91009124|65|0.20" }, Rows(records).Select(r => r.Substring(20)).ToArray());
			Pump.Field<ComboBox>(account, "cboMode").SelectedIndex = 0;
			Pump.Field<Button>(account, "CDRButton").PerformClick();
			Assert.Equal(new[] { "91009200|120|0.00" }, Rows(records).Select(r => r.Substring(20)).ToArray());
			Pump.Field<Button>(account, "BillButton").PerformClick();
			// The bill row is matched by the current month. Its 0.20 equals the one charged call
			// listed above.
			Assert.Contains(DateTime.Now.ToString("yyyy-MM") + "|0.20|0.00|0.20", Rows(records));
			Pump.Field<Button>(account, "TransButton").PerformClick();
			Assert.Equal(new[] { "充值|100.00|200.00" }, Rows(records).Select(r => r.Substring(20)).ToArray());
			// The third month in cboMonth has no transactions, so the query shows only a message
			// box.
			Pump.Field<ComboBox>(account, "cboMonth").SelectedIndex = 2;
			Assert.Equal(new[] { "提示: 没有记录." }, Dialogs.Answer(() => Pump.Field<Button>(account, "TransButton").PerformClick()));

			account.Close();
			Assert.Null(RunData.pFrmMyAccount);
		}

		[Fact]
		public void TheQueryMonthsAndYearsCountBackFromTheServerDate()
		{
			// Once the server date is set, the month and year lists count back three entries from
			// it and cross the year boundary: 2026-01 is followed by 2025-12 and 2025-11.
			RunData.pCurrSvrDate = "2026-01-15 10:00:00";
			Assert.Equal("2026-01,2025-12,2025-11", RunData.GetQueryMonth());
			Assert.Equal("2026,2025,2024", RunData.GetQueryYear());
			// GetRows keeps the lines after a 200 status line and drops blank ones. A non-200
			// status or an empty reply gives no rows.
			Assert.Equal(new[] { "a|b", "c|d" }, RunData.GetRows("200|||OK\r\na|b\r\n\r\nc|d\r\n"));
			Assert.Empty(RunData.GetRows("201|||no\r\na|b"));
			Assert.Empty(RunData.GetRows(""));
		}

		[Fact]
		public void YellowPagesListEnterprisesAndDialOne()
		{
			// DoEvents handles pending window messages before the lists are read.
			main.PicButton4();
			var pages = RunData.pFrmYellowPage;
			Application.DoEvents();
			var industries = Pump.Field<ListView>(pages, "lvwIndustry");
			var enterprises = Pump.Field<ListView>(pages, "lvwEnterprise");
			Assert.Equal(new[] { "餐饮", "家政", "旅游" }, Rows(industries));
			// Selecting an industry fills the enterprise list; the third industry has no entries.
			industries.Items[2].Selected = true;
			Assert.Empty(enterprises.Items);
			industries.Items[2].Selected = false;
			industries.Items[0].Selected = true;
			Assert.Equal(new[] { "老北京饭庄|京味家常菜,承办宴席|91009901|张经理|http://www.lbj.example|lbj@lbj.example", "川香阁|川菜,外卖|91009902|李师傅||cxg@cxg.example" },
				Rows(enterprises));
			// Each enterprise item carries its EnterpriseInfo in Tag.
			Assert.Equal("2", ((EnterpriseInfo)enterprises.Items[1].Tag).RecCount);

			// Double-clicking a selected enterprise dials its number. The call shows up as the
			// main window's pLastKeyString and its _isCalling flag.
			enterprises.Items[1].Selected = true;
			Pump.Call(pages, "lvwEnterprise_DoubleClick", null, null);
			Assert.Equal("91009902", main.pLastKeyString);
			Assert.True(Pump.Field<bool>(main, "_isCalling"));
		}

		[Fact]
		public void BrowseOpensTheButton5Page()
		{
			main.PicButton5();
			Application.DoEvents();
			// The browse address ends with the logged-in user number.
			Assert.Equal("http://www1.voiceapp.example/vip/browse.aspx?user=91009123",
				Pump.Field<AxSHDocVw.AxWebBrowser>(RunData.pFrmBrowse, "WebBrowse").LocationURL);
		}

		[Fact]
		public void TheCallLogListsThisRunsCallsAndRedialsOne()
		{
			// A call is connected and then ended, so the log holds one outgoing entry a few
			// seconds long.
			main.pKeyString = "91009124";
			main.MakeCall();
			// Pump.Until waits for the connection flag, so the call is not ended before it
			// connects.
			Assert.True(Pump.Until(() => Pump.Field<bool>(main, "_isConnected")));
			Pump.Call(main, "pnlEnd_MouseDown", null, null);

			main.PicButton6();
			var log = RunData.pFrmDiagList;
			log.Activate();
			Application.DoEvents();
			// The Activated handler is also called directly after Activate and DoEvents; the list
			// then holds exactly one row.
			Pump.Call(log, "frmDiagList_Activated", null, null);
			var list = Pump.Field<ListView>(log, "lvwDiag");
			// The duration is matched as 0:00:0 plus one digit, so any call shorter than ten
			// seconds passes.
			Assert.Matches("^呼出\\|0:00:0\\d\\|91009124\\|91009124\\|" + DateTime.Now.ToString("yyyy-MM-dd"), Rows(list).Single());
			list.Items[0].Selected = true;
			Pump.Call(log, "lvwDiag_DoubleClick", null, null);
			Assert.Equal("91009124", main.pLastKeyString);
			Assert.True(Pump.Field<bool>(main, "_isCalling"));
		}

		[Fact]
		public void HelpShowsTheHelpText()
		{
			// The help link opens the help window, whose text is the help resource.
			Pump.Call(main, "labChat_Click", null, null);
			Application.DoEvents();
			Assert.Equal(InfoRes.GetRedVIPHelp(), Pump.Field<RichTextBox>(RunData.pFrmHelp, "rchHelp").Text);
			Assert.StartsWith("使用帮助:", InfoRes.GetRedVIPHelp());
		}
	}
}
