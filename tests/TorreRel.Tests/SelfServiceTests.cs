/*
 * Drives the self-service window, opened through the main window's third menu button, one page and
 * action at a time against a StandInServer. Pages are switched by calling a menu panel's MouseDown
 * handler, and fields are typed by control name. Click returns the texts of the message boxes a
 * button raised, with everything up to the first ': ' removed. WithDialog and Edit fill the small
 * input forms some buttons open and check that each was disposed. Several tests read results back
 * through RunData calls, such as the balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The self-service window (frmSelfServer): top-up, rates, forwarding, binding, notices, password, balance,
	/// channel rental, conference booking and SMS.</summary>
	public class SelfServiceTests : IDisposable
	{
		/// <summary>
		/// One server per test, so top-ups, passwords and balances change only within that test.
		/// </summary>
		readonly StandInServer server = new StandInServer();
		readonly frmMain main;
		readonly frmSelfServer self;

		public SelfServiceTests()
		{
			Session.LogIn("91009123", "abc12345");
			main = Session.MainWindow();
			// PicButton3 opens the window and stores it in RunData.pFrmSelfServer. DoEvents
			// handles pending messages before the tests read its controls.
			main.PicButton3();
			self = RunData.pFrmSelfServer;
			Application.DoEvents();
		}

		public void Dispose()
		{
			// The window is closed before the main window and server it came from are released.
			self.Close();
			main.Dispose();
			server.Dispose();
		}

		T Get<T>(string name) => Pump.Field<T>(self, name);

		/// <summary>
		/// For example, Page("pnlSet") calls pnlSet_MouseDown.
		/// </summary>
		void Page(string menu) => Pump.Call(self, menu + "_MouseDown", null, null);

		void Type(string box, string text) => Get<TextBox>(box).Text = text;

		/// <summary>Clicks a button; the message boxes it shows, answered with answer.</summary>
		List<string> Click(string button, DialogResult answer = DialogResult.OK)
		{
			// The prefix is dropped, so 提示: 设置成功. becomes 设置成功.
			return Dialogs.Answer(() => Get<Button>(button).PerformClick(), answer).Select(b => b.Substring(b.IndexOf(": ") + 2)).ToList();
		}

		/// <summary>
		/// Texts of one column across all items; index 0 is the item caption.
		/// </summary>
		static string[] Column(ListView list, int index) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();

		[Fact]
		public void OpensOnTheTopUpPageWithItsPrompt()
		{
			// The window opens on the top-up page of the service panel, with its prompt and the
			// five fee choices loaded.
			Assert.True(Get<Panel>("pnlCZ").Visible);
			Assert.True(Get<Panel>("pnlServer").Visible);
			Assert.Equal(InfoRes.GetPhoneRechargePrompt(), Get<RichTextBox>("rchCZPrompt").Text);
			Assert.False(Get<Panel>("pnlRate").Visible);
			Assert.Equal(new[] { "0.10", "0.20", "0.30", "0.50", "1.00" }, Get<ComboBox>("cboFee").Items.Cast<string>().ToArray());

			// The settings menu hides the service panels, and the SMS menu shows the send page
			// while hiding the settings.
			Page("pnlSet");
			Assert.True(Get<Panel>("pnlCallTransfer").Visible);
			Assert.False(Get<Panel>("pnlServer").Visible);
			Assert.False(Get<Panel>("pnlCZ").Visible);
			Page("pnlSMS");
			Assert.True(Get<Panel>("pnlSMSSend").Visible);
			Assert.False(Get<Panel>("pnlSetting").Visible);
		}

		[Fact]
		public void ACardTopsUpOnceAndShowsInTheHistory()
		{
			// An empty form, a wrong password, a valid card and a reused card each give one
			// message. The valid card adds 50.00 to 100.00 and clears the card box.
			Assert.Equal(new[] { "请输入充值卡号和密码." }, Click("CZButton"));
			Type("txtCZCardNo", "80010001");
			Type("txtCardPassword", "000000");
			Assert.Equal(new[] { "充值卡号或密码错误." }, Click("CZButton"));
			Type("txtCardPassword", "123456");
			Assert.Equal(new[] { "充值成功,充值金额50.00元,当前余额150.00元." }, Click("CZButton"));
			Assert.Equal("", Get<TextBox>("txtCZCardNo").Text);
			Type("txtCZCardNo", "80010001");
			Type("txtCardPassword", "123456");
			Assert.Equal(new[] { "该充值卡已经使用." }, Click("CZButton"));

			// The history page lists the card, with the resulting balance in the fourth column.
			Page("pnlServer3");
			Assert.Equal(new[] { "80010001" }, Column(Get<ListView>("lvwCZLog"), 0));
			Assert.Equal("150.00", Get<ListView>("lvwCZLog").Items[0].SubItems[3].Text);
			Assert.Equal("150.00", RunData.GetUserAmount());
			// The query button fetches the history again.
			RunData.PhoneRecharge("80010002", "234567");
			Click("QueryCZLogButton");
			// The second card appears only after the query, as a second row.
			Assert.Equal(2, Get<ListView>("lvwCZLog").Items.Count);
		}

		[Fact]
		public void RatesForAllAreasOrOne()
		{
			Page("pnlServer4");
			var rates = Get<ListView>("lvwRate");
			// Querying with both boxes empty is refused. The all-areas query returns five rates.
			Assert.Equal(new[] { "请输入区号或地区名称." }, Click("QueryRateButton"));
			Click("QueryAllRateButton");
			Assert.Equal(5, rates.Items.Count);
			// An area name typed in letters matches and gives area code 021 in the second column.
			// Next, a code with leading zeros finds 香港, and an unknown code shows a message.
			Type("txtAreaName", "shanghai");
			Click("QueryRateButton");
			Assert.Equal(new[] { "021" }, Column(rates, 1));
			Type("txtAreaName", "");
			Type("txtAreaNo", "00852");
			Click("QueryRateButton");
			Assert.Equal(new[] { "香港" }, Column(rates, 0));
			Type("txtAreaNo", "0999");
			Assert.Equal(new[] { "没有找到该地区的资费." }, Click("QueryRateButton"));
		}

		[Fact]
		public void ForwardingIsSetReadBackAndCancelled()
		{
			Page("pnlSetting1");
			Assert.Equal("", Get<TextBox>("txtTransPhone").Text);
			// A number containing a letter is refused. A valid one is saved and read back after
			// leaving and returning to the page, and an empty box is also accepted as a setting.
			Type("txtTransPhone", "12a45");
			Assert.Equal(new[] { "呼叫转移号码不正确." }, Click("TransSetButton"));
			Type("txtTransPhone", "01088886666");
			Assert.Equal(new[] { "呼叫转移设置成功." }, Click("TransSetButton"));
			Page("pnlSetting2");
			Page("pnlSetting1");
			Assert.Equal("01088886666", Get<TextBox>("txtTransPhone").Text);
			Type("txtTransPhone", "");
			Assert.Equal(new[] { "呼叫转移设置成功." }, Click("TransSetButton"));
		}

		[Fact]
		public void AMobileIsBoundAndReadBack()
		{
			// The page loads the bound mobile from the server. A 10-digit number is refused, and
			// the new 11-digit number reads back after a page switch.
			Page("pnlSetting2");
			Assert.Equal("13800138000", Get<TextBox>("txtMobileBind").Text);
			Type("txtMobileBind", "1391234567");
			Assert.Equal(new[] { "手机号码不正确." }, Click("MobileBindButton"));
			Type("txtMobileBind", "13912345678");
			Assert.Equal(new[] { "手机绑定设置成功." }, Click("MobileBindButton"));
			Page("pnlSetting1");
			Page("pnlSetting2");
			Assert.Equal("13912345678", Get<TextBox>("txtMobileBind").Text);
		}

		[Fact]
		public void SmsNoticeChoicesAreStored()
		{
			Page("pnlSetting3");
			// The prefix is checked before the length: 12345678901 fails on the 13 rule, and a
			// 10-digit number fails on length.
			Type("txtMobileNo", "12345678901");
			Assert.Equal(new[] { "手机号码必须以13开头." }, Click("SMSNotifyButton"));
			Type("txtMobileNo", "1380013800");
			Assert.Equal(new[] { "手机号码必须是11位." }, Click("SMSNotifyButton"));
			Type("txtMobileNo", "13800138000");
			// Only the checked items are stored. After a page switch, items 1 and 3 come back
			// checked and item 2 unchecked.
			Get<CheckBox>("chkItem1").Checked = true;
			Get<CheckBox>("chkItem3").Checked = true;
			Assert.Equal(new[] { "设置成功." }, Click("SMSNotifyButton"));
			Page("pnlSetting1");
			Page("pnlSetting3");
			Assert.Equal("13800138000", Get<TextBox>("txtMobileNo").Text);
			Assert.True(Get<CheckBox>("chkItem1").Checked);
			Assert.False(Get<CheckBox>("chkItem2").Checked);
			Assert.True(Get<CheckBox>("chkItem3").Checked);
		}

		[Fact]
		public void ThePasswordChangesAndTheNextRequestsUseIt()
		{
			Page("pnlSetting4");
			// Checks run in order: old password, then length, then match. Once all pass, pPassword
			// is updated, and the balance query afterwards succeeds under the new password.
			Type("txtOldPwd", "wrong");
			Assert.Equal(new[] { "密码不正确." }, Click("SetPasswordButton"));
			Type("txtOldPwd", "abc12345");
			Type("txtNewPwd1", "short");
			Type("txtNewPwd2", "short");
			Assert.Equal(new[] { "密码长度只能是在至少8至12个字符之间." }, Click("SetPasswordButton"));
			Type("txtNewPwd1", "newpass2026");
			Type("txtNewPwd2", "newpass2026x");
			Assert.Equal(new[] { "两次输入的新密码不一致." }, Click("SetPasswordButton"));
			Type("txtNewPwd2", "newpass2026");
			Assert.Equal(new[] { "密码设置成功." }, Click("SetPasswordButton"));
			Assert.Equal("newpass2026", RunData.pPassword);
			Assert.Equal("100.00", RunData.GetUserAmount());
		}

		[Fact]
		public void TheBalancePageTransfersToAnotherUser()
		{
			Page("pnlServer6");
			// label41 shows the balance when the page opens.
			Assert.Equal("您的余额: 100.00", Get<Label>("label41").Text);
			// The target must be 8 digits, the amount 1 to 100, and the user someone else. The
			// self-transfer refusal comes only after the confirmation box is answered.
			Type("txtDestVIPNO", "9100912");
			Type("txtAmount", "10");
			Type("txtTransPwd", "abc12345");
			Assert.Equal(new[] { "VIP号码必须是8位." }, Click("TransButton"));
			Type("txtDestVIPNO", "91009124");
			Type("txtAmount", "200");
			Assert.Equal(new[] { "转账金额必须在1到100元之间." }, Click("TransButton"));
			Type("txtDestVIPNO", "91009123");
			Type("txtAmount", "10");
			Assert.Equal(new[] { "是否确认转账?", "不能给自己转账." }, Click("TransButton"));
			Type("txtDestVIPNO", "91009124");
			// A transfer of 10 leaves 89.00, so a further 1.00 is taken. The main window's label
			// shows the new balance as well.
			Assert.Equal(new[] { "是否确认转账?", "设置成功." }, Click("TransButton"));
			Assert.Equal("您的余额: 89.00", Get<Label>("label41").Text);
			Assert.Equal("已登录 余额:89.00", Pump.Field<Label>(main, "labPhone").Text);
		}

		[Fact]
		public void PaymentAsksAnAmountThenOpensThePaymentPage()
		{
			Form amount = null;
			// An empty amount box gets abc, which is refused with a message. When the form is seen
			// again with text in the box, it gets 50.
			var boxes = Dialogs.Answer(() => Pump.Call(self, "lnkWeb_LinkClicked", null, null), onForm: f =>
			{
				if (!(f is frmAmount)) return;
				amount = f;
				var box = Pump.Field<TextBox>(f, "txtAmount");
				box.Text = box.Text == "" ? "abc" : "50";
				Pump.Field<Button>(f, "OKButton").PerformClick();
			});
			Assert.Equal(new[] { "提示: 充值金额必须是大于0的数字." }, boxes);
			Assert.True(amount.IsDisposed);
			// The payment page request carries the user number and the amount 50.
			Assert.True(Pump.Until(() => server.Logged("pay.voiceapp.example/pay.aspx?user=91009123&amount=50")));
		}

		/// <summary>Runs action, filling each dialog of type T that it opens with fill; the dialog must be disposed
		/// by then, since one left to the finalizer is laid out there with its fonts already finalized.</summary>
		List<string> WithDialog<T>(Action action, Action<T> fill, DialogResult answer = DialogResult.OK) where T : Form
		{
			// Holds the last T seen, so the disposal check below covers only the final dialog.
			T dialog = null;
			var boxes = Dialogs.Answer(action, answer, f => { if (f is T) fill(dialog = (T)f); }).Select(b => b.Substring(b.IndexOf(": ") + 2)).ToList();
			Assert.True(dialog.IsDisposed);
			return boxes;
		}

		[Fact]
		public void AChannelIsRentedWithAPictureThenStartedAndPaused()
		{
			Page("pnlServer5");
			// Renting needs a selected column. Renting shows the terms, and agreeing fills
			// txtChannelTitle before the rental form is filled in.
			var columns = Get<ListView>("lvwChannel");
			Assert.Equal(new[] { "时事新闻", "财经资讯", "音乐点播", "谈天说地", "英语角" }, Column(columns, 1));
			Assert.Equal(new[] { "请选择要租用的频道栏目." }, Click("RentButton"));
			columns.Items[3].Selected = true;
			Click("RentButton");
			Assert.Equal(InfoRes.GetChannelPrompt(), Get<RichTextBox>("rchChannel").Text);
			Click("AgreeButton");
			Assert.Equal("聊天", Get<TextBox>("txtChannelTitle").Text);
			Type("txtPresider", "小王");
			Type("txtCaption", "深夜谈心聊天室");
			Type("txtPassword", "8888");
			Type("txtPassword1", "8888");
			Type("txtSvrContent", "每晚十点陪你聊天.");
			// A copy of a sample picture is sent with the application; its size on the server must
			// match the local file.
			string picture = System.IO.Path.Combine(RunData.pRunPath, "talk.jpg");
			System.IO.File.Copy(System.IO.Path.Combine(Repo.Root, "stubs", "server", "photo", "news.jpg"), picture);
			Type("txtImageFile", picture);
			// A caption longer than 6 characters is refused before the fee is checked. Fee index 2
			// is 0.30, as the service line below shows.
			Assert.Equal(new[] { "服务主题不能超过6个字符." }, Click("RentChannelButton"));
			Type("txtCaption", "深夜谈心");
			Assert.Equal(new[] { "请选择收费标准." }, Click("RentChannelButton"));
			Get<ComboBox>("cboFee").SelectedIndex = 2;
			Assert.Equal(new[] { "频道租用申请已提交." }, Click("RentChannelButton"));
			Assert.True(Get<Panel>("pnlChannel").Visible);

			// The second line of the server's child-channel data for 2 and 202 should be the new
			// service, with its number, fee and picture address.
			string service = RunData.GetSecondChildChannelData("2", "202").Replace("\n", "").Split('\r')[1];
			Assert.Equal("2|202|91009801|深夜谈心|小王|0.30|每晚十点陪你聊天.|http://www1.voiceapp.example/photo/91009801.jpg", service);
			Assert.Equal(new System.IO.FileInfo(picture).Length, new System.Net.WebClient().DownloadData("http://www1.voiceapp.example/photo/91009801.jpg").Length);

			// A new rental starts paused, so only the start button is enabled. Deselecting and
			// reselecting the item updates the buttons after a state change.
			Click("MyChannelListButton");
			var mine = Get<ListView>("lvwMyChannel");
			Assert.Equal(new[] { "91009801" }, Column(mine, 4));
			Assert.Equal("暂停", mine.Items[0].SubItems[7].Text);
			mine.Items[0].Selected = true;
			Assert.True(Get<Button>("ChannelStartButton").Enabled);
			Assert.False(Get<Button>("ChannelRestButton").Enabled);
			Assert.Equal(new[] { "是否把频道设置为直播状态?", "频道状态设置成功." }, Click("ChannelStartButton", DialogResult.Yes));
			Assert.Equal("直播", mine.Items[0].SubItems[7].Text);
			// Starting a channel that is already live shows a message and no confirmation.
			Assert.Equal(new[] { "该频道已经是直播" }, Click("ChannelStartButton"));
			mine.Items[0].Selected = false;
			mine.Items[0].Selected = true;
			Assert.True(Get<Button>("ChannelRestButton").Enabled);
			Assert.Equal(new[] { "是否把频道设置为暂停状态?", "频道状态设置成功." }, Click("ChannelRestButton", DialogResult.Yes));
			// Reloading the list shows the pause was stored on the server.
			Click("MyChannelListButton");
			Assert.Equal("暂停", Get<ListView>("lvwMyChannel").Items[0].SubItems[7].Text);
		}

		[Fact]
		public void AConferenceIsBookedWithinThreeDaysAndShowsInTheHistory()
		{
			Page("pnlMeeting");
			var date = Get<DateTimePicker>("dtpBookDate");
			// The picker rejects a time one hour back or 73 hours ahead, throwing
			// ArgumentOutOfRangeException for either.
			Assert.Throws<ArgumentOutOfRangeException>(() => date.Value = DateTime.Now.AddHours(-1));
			Assert.Throws<ArgumentOutOfRangeException>(() => date.Value = DateTime.Now.AddHours(73));
			date.Value = DateTime.Now.AddHours(2);
			// A six-digit number is not added. A full number is added once, and a second copy is
			// refused.
			Type("txtUserNo", "123456");
			Click("AddPhoneButton");
			Assert.Empty(Get<ListBox>("lstUserNo").Items);
			Type("txtUserNo", "01088886666");
			Click("AddPhoneButton");
			Type("txtUserNo", "01088886666");
			Assert.Equal(new[] { "该号码已经在列表中." }, Click("AddPhoneButton"));
			Type("txtSMSNo", "13912345678");
			// A carriage-return keypress in txtSMSNo adds its number to lstSMSNo.
			Pump.Call(self, "txtSMSNo_KeyPress", null, new KeyPressEventArgs('\r'));
			Assert.Equal(new[] { "13912345678" }, Get<ListBox>("lstSMSNo").Items.Cast<string>().ToArray());
			Type("txtMeetTitle", "周例会");
			// A successful booking clears the attendee list. The history shows the meeting ending
			// 30 minutes after its start, marked as waiting.
			Assert.Equal(new[] { "会议预约成功,会议编号1." }, Click("BookOKButton"));
			Assert.Empty(Get<ListBox>("lstUserNo").Items);

			Page("pnlMeet2");
			var log = Get<ListView>("lvwMeetBookLog").Items[0];
			Assert.Equal(new[] { "1", "周例会", date.Value.ToString("MM-dd HH:mm"), date.Value.AddMinutes(30).ToString("MM-dd HH:mm"), "等待召开" },
				new[] { log.Text, log.SubItems[2].Text, log.SubItems[3].Text, log.SubItems[4].Text, log.SubItems[5].Text });
		}

		[Fact]
		public void OneMessageIsSentToAVipNumberAndCharged()
		{
			Page("pnlSMS");
			Type("txtSendNo", "91009124");
			// Empty content is refused with the 59-character limit, and a message to an unknown
			// number fails. Only the one message sent is charged, leaving 99.90.
			Assert.Equal(new[] { "短信内容不能为空,最多可输入的字数:59" }, Click("SendSMSButton"));
			Type("txtContent", "明天见");
			Assert.Equal(new[] { "短信发送成功." }, Click("SendSMSButton"));
			Type("txtSendNo", "91009999");
			Type("txtContent", "明天见");
			Assert.Equal(new[] { "号码不存在,短信发送失败." }, Click("SendSMSButton"));
			Assert.Equal("99.90", RunData.GetUserAmount());
		}

		/// <summary>Presses a button whose dialog of type T gets the values; a refused value cancels the dialog.</summary>
		List<string> Edit<T>(string button, params string[] values) where T : Form
		{
			return WithDialog<T>(() => Get<Button>(button).PerformClick(), f =>
			{
				// Boxes are taken in tab order, so values map to fields in the order the dialog
				// presents them.
				var boxes = f.Controls.OfType<TextBox>().OrderBy(b => b.TabIndex).ToArray();
				// A dialog that already holds exactly these values is being shown again after
				// refusing them, so it is cancelled with ExitButton.
				bool refused = boxes.Select(b => b.Text).SequenceEqual(values);
				for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
				Pump.Field<Button>(f, refused ? "ExitButton" : "OKButton").PerformClick();
			});
		}

		[Fact]
		public void GroupsAndTheirMembersAreKeptAndABatchIsSent()
		{
			Page("pnlSMS");
			var groups = Get<ListView>("lvwSMSGroup");
			var members = Get<ListView>("lvwSMSGroupUser");
			// The group list starts with only the all-members entry. A second group with the same
			// name is refused.
			Assert.Equal(new[] { "全部成员" }, Column(groups, 0));
			Assert.Empty(Edit<frmSMSGroup>("AddSMSGroupButton", "同事"));
			Assert.Equal(new[] { "该短信组已经存在." }, Edit<frmSMSGroup>("AddSMSGroupButton", "同事"));
			groups.Items[1].Selected = true;
			Assert.Empty(Edit<frmSMSGroupUser>("AddGroupUserButton", "13911112222", "张三"));
			Assert.Equal(new[] { "手机号码必须是以13开头的11位数字." }, Edit<frmSMSGroupUser>("AddGroupUserButton", "1391111222", "李四"));
			// Runs any pending finalizers at this point in the test rather than at some later
			// moment.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.Empty(Edit<frmSMSGroupUser>("AddGroupUserButton", "13933334444", "李四"));
			Assert.Equal(new[] { "该手机号码已经在组中." }, Edit<frmSMSGroupUser>("AddGroupUserButton", "13933334444", "王五"));
			// Editing the first member renames it. Deleting the second after a Yes leaves only the
			// edited member, which the server's member list for the group confirms.
			members.Items[0].Selected = true;
			Assert.Empty(Edit<frmSMSGroupUser>("EditUserButton", "13955556666", "张三丰"));
			members.Items[0].Selected = false;
			members.Items[1].Selected = true;
			Assert.Equal(new[] { "是否删除选中的组成员?" }, Click("RemoveGroupUserButton", DialogResult.Yes));
			Assert.Equal(new[] { "张三丰" }, Column(members, 0));
			Assert.Equal(new[] { "13955556666|张三丰" }, RunData.SetSMSGroupMember("", "同事", "", "", "", "").Replace("\n", "").Split('\r').Skip(1).ToArray());

			// Sending to a group name reaches its one member and charges 0.10 from 100.00.
			Type("txtSendNo", "同事");
			Assert.Equal(new[] { "短信内容不能为空,最多可输入的字数:59" }, Click("SendSMSButton"));
			Type("txtContent", "开会");
			Assert.Equal(new[] { "短信发送成功." }, Click("SendSMSButton"));
			Assert.Equal("99.90", Get<TextBox>("txtBalance").Text);

			// Renaming keeps the group's place in the list. Deleting it leaves only the
			// all-members entry, and the server's group reply is then a bare OK.
			Assert.Empty(Edit<frmSMSGroup>("EditButton", "老同事"));
			Assert.Equal(new[] { "全部成员", "老同事" }, Column(groups, 0));
			Assert.Equal(new[] { "是否删除短信组老同事?" }, Click("RemoveSMSGroupButton", DialogResult.Yes));
			Assert.Equal(new[] { "全部成员" }, Column(groups, 0));
			Assert.Equal("200|||OK", RunData.SetSMSGroup("", "", ""));
		}
	}
}
