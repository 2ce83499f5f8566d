/*
 * Handles several self-service actions of the form: editing a member of an SMS group, transferring
 * balance to another VIP number, resetting the rate query and opening a payment link. The edit and
 * transfer handlers read form controls, check the input locally, call a RunData method behind a
 * wait window, then split the pipe-separated reply and branch on its first field as a status code.
 * After a successful edit the group's cached member text is rebuilt, and after a successful
 * transfer the balance label is refreshed. The private properties wrap backing fields for the
 * current server item and sub panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TorreRel
{
	public partial class frmSelfServer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fixed colour: the getter ignores any state and returns black every time.
		/// </summary>
		System.Drawing.Color pFontColor
		{
			get
			{
				return Color.Black;
			}
		}

		ServerItem pCurrServerItem
		{
			get
			{
				return _currServerItem;
			}
			set
			{
				_currServerItem = value;
			}
		}

		System.Windows.Forms.Panel pSubItemPnl
		{
			get
			{
				return _subItemPnl;
			}
			set
			{
				_subItemPnl = value;
			}
		}

		System.Windows.Forms.Panel pSubContentPnl
		{
			get
			{
				return _subContentPnl;
			}
			set
			{
				_subContentPnl = value;
			}
		}

		System.Windows.Forms.Label pSubLabel
		{
			get
			{
				return _subLabel;
			}
			set
			{
				_subLabel = value;
			}
		}

		string pWzID
		{
			get
			{
				return _strwzID;
			}
			set
			{
				_strwzID = value;
			}
		}

		private void EditUserButton_Click(object sender, System.EventArgs e)
		{
			if(lvwSMSGroupUser.SelectedItems.Count == 0)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show96.Text"));
				return;
			}
			ListViewItem item = lvwSMSGroupUser.SelectedItems[0];			
			using frmSMSGroupUser frmAdd = new frmSMSGroupUser(lvwSMSGroupUser,BasOperate.Update,item.Text,item.SubItems[1].Text,item.Text);			
			if(frmAdd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The wait window is shown and DoEvents pumps messages so it paints before the
			// blocking server call.
			frmWait f = new frmWait(InfoLang.GetResData("frmSelfServer.Show97.Text"));
			f.Show();
			Application.DoEvents();
			string ret = RunData.SetSMSGroupMember("1",item.Tag.ToString(),item.SubItems[1].Text,item.Text,frmAdd.pMobileNo,frmAdd.pUserName);
			f.Close();
			// An empty reply means the call gave nothing back; "202" in the first field is the
			// rejection code, and any other code counts as success.
			if(ret == "")
			{
				RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show98.Text"));
				return;
			}
			string []rets;

			rets = ret.Split('|');
			if(rets[0] == "202")
			{
				RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show99.Text"));
				return;
			}
			item.SubItems[1].Text = frmAdd.pMobileNo;
			item.Text = frmAdd.pUserName;

			ListViewItem itemGroup = lvwSMSGroup.SelectedItems[0];
			// Rebuilds the group's Tag from the whole member list as a leading CRLF followed by
			// one "mobile|name" CRLF line per member, so the group keeps the edited values.
			itemGroup.Tag = "" + '\r' + '\n';
			for(int i = 0; i < lvwSMSGroupUser.Items.Count; i ++)	
			{
				ListViewItem tmp = lvwSMSGroupUser.Items[i];
				itemGroup.Tag = itemGroup.Tag + tmp.SubItems[1].Text +"|"+tmp.Text + '\r' + '\n';
			}
		
		
		}

		private void pnlServer6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(12);
		}

	

		private void TransButton_Click(object sender, System.EventArgs e)
		{
			string VIPNo = txtDestVIPNO.Text.Trim();
			string Amount = txtAmount.Text.Trim();
			string TransPwd = txtTransPwd.Text.Trim();
			// The balance is fetched again on each click, so the label shows the current figure
			// even if validation then fails.
			string amount = RunData.GetUserAmount();
			label41.Text = InfoLang.GetResData("frmSelfServer.Label41.Text")+" "+amount;
			label41.Tag = amount;

			if(amount == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show106.Text"));
				return;
			}

			if(VIPNo == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show100.Text"));
				return;
			}

			if(VIPNo.Length != 8)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show105.Text"));
				return;
			}
			
			if(VIPNo.Substring(0,2) != "91")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show104.Text"));
				return;
			}

			if(Amount == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show101.Text"));
				return;
			}

			if(!RunData.IsDouble(Amount))
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show103.Text"));
				return;
			}
			// Amounts outside 1 to 100 inclusive are rejected.
			if(Double.Parse(Amount) < 1 || Double.Parse(Amount) > 100)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show109.Text"));
				return;
			}

			if(TransPwd == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show102.Text"));
				txtTransPwd.Focus();
				return;
			}
			
			if(TransPwd != RunData.pPassword)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show20.Text"));
				txtTransPwd.Focus();
				return;
			}

			Double TxAmount = Double.Parse(Amount);
			Double YuAmount = Double.Parse(amount);
			// After the amount plus 1, at least 5 must remain: balance 20 with a transfer of 15
			// gives 20 - 16 = 4, which is refused, while 14 leaves exactly 5 and passes.
			if(YuAmount - (TxAmount + 1) < 5)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show110.Text"));
				return;
			}

			int iVIPNo = Int32.Parse(VIPNo);
			int iSelfNo = Int32.Parse(RunData.pUserNo);
			
			float fTemp = float.Parse(Amount);
			int iAmount = (int)fTemp;
			// Token sent with the request: the target number minus the user's own number, times
			// the whole-number part of the amount.
			int ret = (iVIPNo - iSelfNo) * (iAmount);
			// Example: target "91000010", own "91000005", amount "3.7" gives 5 * 3 = 15, wrapped
			// as second-to-last digit "1" + "15" + last digit "0" = "1150".
			string tmp = VIPNo.Substring(VIPNo.Length - 2,1) + ret.ToString() + VIPNo.Substring(VIPNo.Length -1);
			

			DialogResult dr = MessageBox.Show(InfoLang.GetResData("frmSelfServer.Show111.Text"),InfoLang.GetResData("frmSelfServer.Show37.Text"),MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
			if(dr != DialogResult.OK)		
			{
				return;
			}
			frmWait f = new frmWait(InfoLang.GetResData("frmWait.LabPrompt.Text"));
			f.Show();
			Application.DoEvents();
			string re = RunData.GetAccountTransfer(VIPNo,TxAmount.ToString(),tmp);	
			f.Close();

			if(re == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show56.Text"));
				return;
			}
			string []temp;
			temp = re.Split('|');
			// Codes 207, 203 and 204 each show their own message, and 200 is success; any other
			// reply shows a general failure.
			if(temp[0] == "207")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show107.Text"));
				return;
			}
			else if(temp[0] == "203")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show109.Text"));
				return;
			}
			else if(temp[0] == "204")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show108.Text"));
				return;
			}
			else if(temp[0] == "200")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show33.Text"));
				txtDestVIPNO.Text = "";
				txtAmount.Text = "";
				txtTransPwd.Text = "";

				// The balance is read again after the transfer so the label shows the new figure.
				amount = RunData.GetUserAmount();
				label41.Text = InfoLang.GetResData("frmSelfServer.Label41.Text")+" "+amount;
				label41.Tag = amount;
				return;
			}

			RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show32.Text"));
			return;

		}

		private void QueryAllRateButton_Click(object sender, System.EventArgs e)
		{
			txtAreaName.Text = "";
			// Area number "0" with an empty name resets the filter before LoadRateData reloads the
			// rates.
			txtAreaNo.Text = "0";

			LoadRateData();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using frmAmount frmPay = new frmAmount();
			if(frmPay.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			string Amount = frmPay.pAmount;

			string url = RunData.GetPaymentLink99Bill(Amount);
			// xdg-open hands the URL to the desktop's default handler, which usually opens it in a
			// browser.
			System.Diagnostics.Process.Start("xdg-open", url);
		}



	}

}
