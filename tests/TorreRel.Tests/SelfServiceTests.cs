using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The self-service window (frmSelfServer): top-up, rates, forwarding, binding, notices, password, balance.</summary>
	public class SelfServiceTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly frmMain main;
		readonly frmSelfServer self;

		public SelfServiceTests()
		{
			Session.LogIn("91009123", "abc12345");
			main = Session.MainWindow();
			main.PicButton3();
			self = RunData.pFrmSelfServer;
			Application.DoEvents();
		}

		public void Dispose()
		{
			self.Close();
			main.Dispose();
			server.Dispose();
		}

		T Get<T>(string name) => Pump.Field<T>(self, name);

		void Page(string menu) => Pump.Call(self, menu + "_MouseDown", null, null);

		void Type(string box, string text) => Get<TextBox>(box).Text = text;

		/// <summary>Clicks a button; the message boxes it shows, answered with answer.</summary>
		List<string> Click(string button, DialogResult answer = DialogResult.OK)
		{
			return Dialogs.Answer(() => Get<Button>(button).PerformClick(), answer).Select(b => b.Substring(b.IndexOf(": ") + 2)).ToList();
		}

		static string[] Column(ListView list, int index) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();

		[Fact]
		public void OpensOnTheTopUpPageWithItsPrompt()
		{
			Assert.True(Get<Panel>("pnlCZ").Visible);
			Assert.True(Get<Panel>("pnlServer").Visible);
			Assert.Equal(InfoRes.GetPhoneRechargePrompt(), Get<RichTextBox>("rchCZPrompt").Text);
			Assert.False(Get<Panel>("pnlRate").Visible);
			Assert.Equal(new[] { "0.10", "0.20", "0.30", "0.50", "1.00" }, Get<ComboBox>("cboFee").Items.Cast<string>().ToArray());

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

			Page("pnlServer3");
			Assert.Equal(new[] { "80010001" }, Column(Get<ListView>("lvwCZLog"), 0));
			Assert.Equal("150.00", Get<ListView>("lvwCZLog").Items[0].SubItems[3].Text);
			Assert.Equal("150.00", RunData.GetUserAmount());
		}

		[Fact]
		public void RatesForAllAreasOrOne()
		{
			Page("pnlServer4");
			var rates = Get<ListView>("lvwRate");
			Assert.Equal(new[] { "请输入区号或地区名称." }, Click("QueryRateButton"));
			Click("QueryAllRateButton");
			Assert.Equal(5, rates.Items.Count);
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
			Type("txtMobileNo", "12345678901");
			Assert.Equal(new[] { "手机号码必须以13开头." }, Click("SMSNotifyButton"));
			Type("txtMobileNo", "1380013800");
			Assert.Equal(new[] { "手机号码必须是11位." }, Click("SMSNotifyButton"));
			Type("txtMobileNo", "13800138000");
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
			Assert.Equal("您的余额: 100.00", Get<Label>("label41").Text);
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
			Assert.Equal(new[] { "是否确认转账?", "设置成功." }, Click("TransButton"));
			Assert.Equal("您的余额: 89.00", Get<Label>("label41").Text);
			Assert.Equal("已登录 余额:89.00", Pump.Field<Label>(main, "labPhone").Text);
		}

		[Fact]
		public void PaymentAsksAnAmountThenOpensThePaymentPage()
		{
			var boxes = Dialogs.Answer(() => Pump.Call(self, "lnkWeb_LinkClicked", null, null), onForm: f =>
			{
				if (!(f is frmAmount)) return;
				var box = Pump.Field<TextBox>(f, "txtAmount");
				box.Text = box.Text == "" ? "abc" : "50";
				Pump.Field<Button>(f, "OKButton").PerformClick();
			});
			Assert.Equal(new[] { "提示: 充值金额必须是大于0的数字." }, boxes);
			Assert.True(Pump.Until(() => server.Logged("pay.voiceapp.example/pay.aspx?user=91009123&amount=50")));
		}
	}
}
