using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	public partial class frmSelfServer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows one sub-page of the self-service window and highlights its menu label. serverType
		/// picks the page: 1 top-up, 3 top-up history, 4 call rates, 5 channels, 6 call forwarding,
		/// 7 mobile binding, 8 text alerts, 9 password, 10 conference booking, 11 booking history,
		/// 12 the amount page. Any other value changes nothing. pSubLabel and pSubContentPnl always
		/// hold the label and panel that are showing now, so the next call can hide and reset them.
		/// </summary>
		private void CallSubServerItem(int serverType)
		{
			if (serverType==1)
			{
				// A label already painted in the select colour means its page is open, so a second
				// click does not reload it from the server.
				if (this.labServer1.ForeColor == RunData.pSelectColor) 
					return;  
	
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 
	
				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 

				// The label is coloured before any server call below. If a reply turns out empty
				// or not 200, the page still counts as open and clicking it again does nothing.
				this.labServer1.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labServer1; 

				this.pnlCZ.Visible = true; 
				this.pSubContentPnl = this.pnlCZ; 
			}

			if (serverType==3)
			{
				if (this.labServer3.ForeColor == RunData.pSelectColor) 
					return;  
	
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 

				this.labServer3.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labServer3; 

				this.pnlCZLog.Visible = true; 
				this.pSubContentPnl = this.pnlCZLog; 
				// LoadCZLog returns at once while the list has rows, so only the first visit
				// fetches the history.
				this.LoadCZLog();
			}

			if (serverType==4)
			{
				if (this.labServer4.ForeColor == RunData.pSelectColor) 
					return;  
	
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 

				this.labServer4.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labServer4; 

				this.pnlRate.Visible = true; 
				this.pSubContentPnl = this.pnlRate; 
			}

			if (serverType==5)
			{
				if (this.labServer5.ForeColor == RunData.pSelectColor) 
					return;  
	
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 
				
				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 
				
				this.labServer5.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labServer5; 
				
				this.pnlChannel.Visible = true; 
				this.pSubContentPnl = this.pnlChannel; 

				// The wait form is shown and DoEvents is called so it paints before the blocking
				// server call. The call runs on the UI thread.
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Wait1.Text"));
				frmwait.Show();
				Application.DoEvents();
				string strResult = RunData.GetChannelList();
				frmwait.Close();

				lvwChannel.Items.Clear();

				// The list is cleared before this check, so an empty reply leaves the channel list
				// blank.
				if (strResult == null || strResult == "")
					return;

				// The reply is lines split on '\r'. Line 0 is the status as "code|...", and "200"
				// means success. When lines end in "\r\n", every line after the first starts with
				// '\n'.
				string[] strRs = strResult.Split('\r');
				string[] a = strRs[0].Split('|');
				if (a[0] != "200")
				{
					RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Wait2.Text"));
					return;
				}
				else
				{
					for(int i=1; i < strRs.Length;++i)
					{
						// Only a line that is exactly "\n" or empty is skipped. Other lines keep
						// their leading '\n', which ends up in w[0], the ChannelID.
						if (strRs[i].ToString() == "" || strRs[i] == "\n")
							continue;
						// Each channel row needs at least five fields:
						// id|name|columnId|columnName|title. A shorter row throws
						// IndexOutOfRangeException.
						string[] w = strRs[i].Split('|');
						ListViewItem item = lvwChannel.Items.Add(w[1]);
						item.SubItems.Add(w[3]);
						ChannelInfo channelInfo = new ChannelInfo(); 
						channelInfo.ChannelID = w[0]; 
						channelInfo.ChannelName = w[1];
						channelInfo.ChannelColumnID = w[2]; 
						channelInfo.ChannelColumnName = w[3];
						channelInfo.ChannelTitle = w[4]; 
						// AgreeButton_Click reads the ChannelInfo back from this Tag.
						item.Tag = (object) channelInfo;
					}
				}
			}
		
			if (serverType==6)
			{
				if (this.labSetting1.ForeColor == RunData.pSelectColor) 
					return; 
				
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false;

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor;
				
				this.labSetting1.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labSetting1; 
				
				this.pnlCallTransfer.Visible = true; 
				this.pSubContentPnl = this.pnlCallTransfer; 
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Wait3.Text"));
				frmwait.Show();
				Application.DoEvents();
				// Empty arguments make this a query of the current forwarding number, not a
				// change. Field 3 of a 200 reply holds the number.
				string strResult = RunData.SetCallTransfer("", "");
				frmwait.Close();
				if (strResult == "")
					return;
				string[] sTemp = strResult.Split('|');
				if (sTemp[0] =="200")
					this.txtTransPhone.Text=sTemp[3].ToString();
			}

			if (serverType == 7)
			{
				if (this.labSetting2.ForeColor == RunData.pSelectColor) 
					return; 
				
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false;

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 
				
				this.labSetting2.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labSetting2; 
				
				this.pnlMobile.Visible = true; 
				this.pSubContentPnl = this.pnlMobile; 
				
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Wait4.Text"));
				frmwait.Show();
				Application.DoEvents();
				// Empty arguments query the bound mobile number, read from field 3 of a 200 reply.
				string strResult = RunData.SetMobileBind("", "");
				frmwait.Close();
				if (strResult == "")
					return;
				string[] sTemp = strResult.Split('|');
				if (sTemp[0]=="200")
					this.txtMobileBind.Text=sTemp[3].ToString();
			}

			if (serverType == 8)
			{
				if (this.labSetting3.ForeColor == RunData.pSelectColor) 
					return; 
				
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false;

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor =pFontColor; 

				this.labSetting3.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labSetting3; 
				
				this.pnlSMSNotify.Visible = true; 
				this.pSubContentPnl = this.pnlSMSNotify;
				// The fields are cleared first so the previous user's values never stay on screen
				// if the query fails.
				this.txtMobileNo.Text="";
				this.chkItem1.Checked=false;
				this.chkItem2.Checked=false;
				this.chkItem3.Checked=false;
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Wait5.Text"));
				frmwait.Show();
				Application.DoEvents();
				// Empty arguments query the settings. Line 1 is "mobile|flags", where flags is a
				// string of '0'/'1' characters and the first three map to chkItem1..3.
				string strResult = RunData.SetSMSNotify("", "", "");
				frmwait.Close();
				if (strResult == "")
					return;
				string[] sTempArray = strResult.Split('\r');
				string[] sTemp = sTempArray[0].Split('|');
				if (sTemp[0] != "200")
					return;
				// A 200 reply must have a second line, and the flags need at least three
				// characters. Otherwise this throws.
				string[] sTempN = sTempArray[1].Split('|');		
				this.txtMobileNo.Text = sTempN[0];
				if (sTempN[1].ToString() == "") 
					return;
				this.chkItem1.Checked = (sTempN[1].Substring(0,1) == "1") ? true : false;
				this.chkItem2.Checked = (sTempN[1].Substring(1,1) == "1") ? true : false;
				this.chkItem3.Checked = (sTempN[1].Substring(2,1) == "1") ? true : false;
			}

            if (serverType == 9)
			{
				if (this.labSetting4.ForeColor == RunData.pSelectColor) 
					return; 
				
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 
				
				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 

				this.labSetting4.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labSetting4; 

				this.pnlEdtPassword.Visible = true; 
				this.pSubContentPnl = this.pnlEdtPassword;
			}

			if (serverType == 10)
			{
				if (this.labMeet1.ForeColor == RunData.pSelectColor) 
					return; 
				
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false;

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor;

				// GetServerDate fills pCurrSvrDate. Booking is limited to the server's current
				// time through 72 hours later, not the local clock.
				RunData.GetServerDate();
				this.dtpBookDate.Value = DateTime.Parse(RunData.pCurrSvrDate);
				// The value is set before MinDate so that Value never falls outside the range
				// while the bounds are being set.
				this.dtpBookDate.MinDate = this.dtpBookDate.Value;
				this.dtpBookDate.MaxDate = DateTime.Parse(RunData.pCurrSvrDate).AddHours(72);
			
				this.labMeet1.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labMeet1; 
				// The panel is assigned before it is made visible, the reverse of the other
				// branches. The order has no effect here.
				this.pSubContentPnl = this.pnlMeetBook; 
				this.pnlMeetBook.Visible = true; 
			}

			if (serverType==11)
			{
				if (this.labMeet2.ForeColor == RunData.pSelectColor) 
					return; 
			
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 

				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor;

				this.labMeet2.ForeColor = RunData.pSelectColor; 
				this.pSubLabel = this.labMeet2; 
				this.pSubContentPnl = this.pnlMeetBookLog; 
				this.pnlMeetBookLog.Visible = true; 

				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Wait6.Text"));
				frmwait.Show();
				Application.DoEvents();
				string strResult = RunData.GetConferenceBookLog();
				frmwait.Close();

				this.lvwMeetBookLog.Items.Clear();
				if (strResult == "") 
					return;
				string[] strRs = strResult.Split('\r');
				string[] a = strRs[0].Split('|');
				if (a[0].ToString() != "200")
					return;
				for (int i =1; i < strRs.Length; ++i)
				{
					// Blank lines are skipped, as in the other loaders.
					if (strRs[i] == "\n" || strRs[i] == "")
						continue;

					// Row fields: 0 id, 1 and 3 and 4 date-times shown as "MM-dd HH:mm" (empty
					// stays empty), 2 text, 5 status code 0-4.
					string[] w = strRs[i].Split('|');
					ListViewItem item = this.lvwMeetBookLog.Items.Add(w[0].ToString());
					if (w[1].ToString() != "")
						item.SubItems.Add( DateTime.Parse(w[1]).ToString("MM-dd HH:mm"));
					else
						item.SubItems.Add("");

					item.SubItems.Add( w[2].ToString());
					if (w[3].ToString()!="")
						item.SubItems.Add( DateTime.Parse(w[3]).ToString("MM-dd HH:mm"));
					else
						item.SubItems.Add("");

					if (w[4].ToString()!="")
						item.SubItems.Add(  DateTime.Parse(w[4]).ToString("MM-dd HH:mm"));
					else
						item.SubItems.Add("");

					// A status outside 0-4 adds no cell, so that row has one column fewer.
					if (w[5] == "0") 
						item.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show1.Text"));
					if (w[5] == "1") 
						item.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show2.Text"));
					if (w[5] == "2") 
						item.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show3.Text"));
					if (w[5] == "3") 
						item.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show4.Text"));
					if (w[5] == "4") 
						item.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show5.Text"));
				}
			}

			if (serverType == 12)
			{
				if (this.labServer6.ForeColor == RunData.pSelectColor)  
					return; 
	
				if (this.pSubContentPnl != null) 
					this.pSubContentPnl.Visible = false; 
	
				if (this.pSubLabel != null) 
					this.pSubLabel.ForeColor = pFontColor; 

				this.labServer6.ForeColor = RunData.pSelectColor; 

				this.pnlAmountTrans.Visible = true; 
				this.pSubLabel = this.labServer6; 
				pSubContentPnl = this.pnlAmountTrans; 

				// The amount is kept raw in label41.Tag and also shown after the localized
				// caption.
				string strAmount = RunData.GetUserAmount();

				label41.Font = RunData.pFont; 
				label41.Text = InfoLang.GetResData("frmSelfServer.Label41.Text") + " " + strAmount;
				label41.Tag = strAmount;
			}
		}
		
		
		private void pnlSelfSvr_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetButtonState(ServerItem.SelfServer);
		}

		private void pnlSet_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetButtonState(ServerItem.PhoneSet);
		}

		private void pnlSMS_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A text message is limited to 70 characters, and the sender's mobile number is
			// counted in it. For example, an 11-digit number leaves 59 characters.
			int nStrLen=70-RunData.pMobileNo.Length;
			txtContent.MaxLength=nStrLen;
			SetButtonState(ServerItem.SMS);
			labSMSPrompt.Text=InfoLang.GetResData("frmSelfServer.Show6.Text") + RunData.pMobileNo + "," + InfoLang.GetResData("frmSelfServer.Show7.Text") + nStrLen.ToString() + ".";
			// Groups load only once. After that, only the prompt and the length limit are
			// refreshed.
			if (lvwSMSGroup.Items.Count != 0)
				return;

			frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show8.Text"));
			frmwait.Show();
			Application.DoEvents();
			string strResult = RunData.SetSMSGroup("", "", "");
			frmwait.Close();
			if (strResult == "")
				return;
			strResult = strResult.Replace("\n","");
			string[] strRs = strResult.Split('\r');
			lvwSMSGroup.Enabled = false;
			// The first row is a pseudo-group whose Tag is "0". LoadGroupUser treats that tag as
			// "all members". Real groups start with a null Tag.
			ListViewItem item = lvwSMSGroup.Items.Add(InfoLang.GetResData("frmSelfServer.Show9.Text"));
			item.Tag = "0";
			// Line 0 holds the status and is never checked here, so any non-empty reply fills the
			// list.
			for(int i=1; i<strRs.Length; ++i)
			{
				if (strRs[i].ToString() == "")
					continue;
				string[] str = strRs[i].Split('|');
				lvwSMSGroup.Items.Add(str[0]);
			}
			lvwSMSGroup.Enabled = true;
			if (lvwSMSGroup.Items.Count == 0)
				return;

			lvwSMSGroup.Items[0].Selected = true;
		}

		/// <summary>
		/// Fills the member list for a group. The first load of a group saves the raw reply in its
		/// Tag, so later selections read from that cache and make no server call. The "0" row is
		/// never cached and is fetched every time with an empty group name.
		/// </summary>
		private void LoadGroupUser(ListViewItem itemGroup, string groupName)
		{
			lvwSMSGroupUser.Items.Clear();
			string reMessage = "";
			if (itemGroup.Tag == null)
			{
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show8.Text"));
				frmwait.Show();
				Application.DoEvents();
				reMessage = RunData.SetSMSGroupMember("", groupName, "", "", "","");
				frmwait.Close();
				itemGroup.Tag = reMessage;
			}
			reMessage = itemGroup.Tag.ToString();
			if (itemGroup.Tag.ToString() == "0")
			{
				frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show8.Text"));
				frmwait.Show();
				Application.DoEvents();
				reMessage = RunData.SetSMSGroupMember("", "", "", "", "","");
				frmwait.Close();
			}
			if (reMessage == "")
				return;
			reMessage = reMessage.Replace("\n","");
			string[] strRs = reMessage.Split('\r');			
			for(int i =1; i<strRs.Length; ++i)
			{
				if (strRs[i] == "")
					continue;
				string[] w = strRs[i].Split('|');
				// Member rows are "number|name": the name goes in the first column and the number
				// in the second.
				ListViewItem item = lvwSMSGroupUser.Items.Add(w[1]);
				item.SubItems.Add(w[0]);
				item.Tag = groupName;
			}
		}
		
		private void pnlMeeting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetButtonState(ServerItem.Meeting);
		}

		private void pnlWord_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetButtonState(ServerItem.LeaveWord);
		}

		private void pnlServer3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(3);
		}

		private void pnlServer4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(4);
		}

		private void pnlServer5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(5);
		}

		private void pnlSetting1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(6);
		}

		private void pnlSetting2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(7);			
		}

		private void pnlSetting3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(8);
		}

		private void pnlSetting4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(9);
		}

		private void pnlMeet1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(10);
		}

		private void pnlMeet2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CallSubServerItem(11);
		}

		private void ChannelRetuButton_Click(object sender, System.EventArgs e)
		{
			this.pnlChannel.Visible = true; 
			this.pnlApply.Visible = false; 
			pSubContentPnl = pnlChannel; 
		}

		private void RentButton_Click(object sender, System.EventArgs e)
		{
			//隔代坐席不可租用频道
			if (RunData.pUserNo.Substring(0,2)=="19")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show10.Text"));
				return;
			}
			if (this.lvwChannel.SelectedItems.Count == 0) 
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show11.Text"));
				return; 
			}
			this.pnlApply.Visible = true; 
			this.pnlChannel.Visible = false; 
			pSubContentPnl = pnlApply; 
		}

		private void AgreeButton_Click(object sender, System.EventArgs e)
		{
			this.pnlChannelTitle.Visible = true; 
			this.pnlApply.Visible = false;
			pSubContentPnl = pnlChannelTitle; 
			// RentButton_Click only opens this panel when a channel is selected, so
			// SelectedItems[0] is expected to exist.
			ChannelInfo channelInfo = (ChannelInfo)lvwChannel.SelectedItems[0].Tag;
			this.txtChannelName.Text = channelInfo.ChannelName;
			this.txtChannelTitle.Text = channelInfo.ChannelTitle;
		}

		private void ExitChannelTitleButton_Click(object sender, System.EventArgs e)
		{
			this.pnlApply.Visible = true; 
			this.pnlChannelTitle.Visible = false; 
			pSubContentPnl = pnlApply; 
		}

		private void frmSelfServer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
		
		private void CZButton_Click(object sender, System.EventArgs e)
		{
			string cardNo = this.txtCZCardNo.Text.Trim();
			string cardPassword = this.txtCardPassword.Text.Trim();
			if (cardNo == "" || cardPassword == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show12.Text"));
				return;
			}
			frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show13.Text"));
			frmwait.Show();
			Application.DoEvents();
			// A reply of "200" or anything else both carry a message in field 3, and that message
			// is shown as-is. The card fields are cleared only on success.
			string strResult = RunData.PhoneRecharge(cardNo, cardPassword);
			frmwait.Close();
			if (strResult == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show14.Text"));
				return;
			}
			string[] sTemp = strResult.Split('|');
			if (sTemp[0] != "200")
			{
				RunData.ShowMsg(sTemp[3].ToString());
				return;
			}
			RunData.ShowMsg(sTemp[3].ToString());
			this.txtCZCardNo.Text="";
			this.txtCardPassword.Text="";
		}

		private void QueryRateButton_Click(object sender, System.EventArgs e)
		{
			LoadRateData();
		}

		/// <summary>
		/// At least one of area code or area name is required. Only rows with exactly six fields
		/// are shown, and the first two fields are swapped into the columns.
		/// </summary>
		private void LoadRateData()
		{
			string areaNo = this.txtAreaNo.Text.Trim();
			string areaName = this.txtAreaName.Text.Trim();
			if (areaNo == "" && areaName == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show15.Text"));
				return;
			}
			frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show16.Text"));
			frmwait.Show();
			Application.DoEvents();
			string strResult = RunData.GetTariffData(areaNo, areaName);
			frmwait.Close();
			if (strResult == "")
				return;
			lvwRate.Items.Clear();
			strResult = strResult.Replace("\n","");
			string[] strRs = strResult.Split('\r');
			if (strRs.Length < 2)
				return;
			string[] sTemp = strRs[0].Split('|');
			if (sTemp[0] != "200") 
			{
				RunData.ShowMsg(sTemp[3].ToString());
				return;
			}
			for(int i=1 ; i<strRs.Length ; ++i)
			{
				if (strRs[i].ToString() == "")
					continue;
				string[] a = strRs[i].Split('|');
				if (a.Length == 6) 
				{
					ListViewItem item = lvwRate.Items.Add(a[1]);
					item.SubItems.Add(a[0]);
					item.SubItems.Add(a[2]);
					item.SubItems.Add(a[3]);
					item.SubItems.Add(a[4]);
					item.SubItems.Add(a[5]);
					// Stripes are chosen by the reply line index, so skipped lines can put two
					// rows of the same colour next to each other.
					if ((i % 2) == 0) 
						item.BackColor = Color.FromArgb(197, 199, 207);
					else 
						item.BackColor = Color.Silver;
				}
			}
		}

		private void QueryCZLogButton_Click(object sender, System.EventArgs e)
		{
			lvwCZLog.Items.Clear();
			LoadCZLog();
		}

		private void LoadCZLog()
		{
			// The history is fetched only while the list is empty, so a return to the tab keeps
			// it; the query button clears the list first.
			if (lvwCZLog.Items.Count != 0)
				return;
			lvwCZLog.Items.Clear();
			frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show17.Text"));
			frmwait.Show();
			Application.DoEvents();
			string strResult = RunData.GetRechargeLogData();
			frmwait.Close();
			if (strResult == "")
				return;
			strResult = strResult.Replace("\n", "");
			string[] strRs = strResult.Split('\r');
			if (strRs.Length < 2)
				return;
			string[] sTemp = strRs[0].Split('|');
			if (sTemp[0] != "200") 
			{
				RunData.ShowMsg(sTemp[3]);
				return;
			}
			for(int i=1; i< strRs.Length; ++i)
			{
				if (strRs[i].ToString() == "")
					continue;
				string[] s = strRs[i].Split('|');
				ListViewItem item = lvwCZLog.Items.Add(s[0]);
				item.SubItems.Add(s[1]);
				item.SubItems.Add(s[2]);
				item.SubItems.Add(s[3]);
				item.SubItems.Add(s[4]);
				if ((i % 2) == 0) 
					item.BackColor = Color.FromArgb(197, 199, 207);
				else
					item.BackColor = Color.Silver;
			}
		}

		private void TransSetButton_Click(object sender, System.EventArgs e)
		{
			string transPhone = this.txtTransPhone.Text.Trim();
			string strResult = "";
			// An empty number sends flag "0", which turns forwarding off. Any other number sends
			// "1" together with the number.
			if (transPhone == "")
				strResult = RunData.SetCallTransfer("0", transPhone);
			else strResult = RunData.SetCallTransfer("1", transPhone);
			if (strResult == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show18.Text"));
				return;
			}
			string[] sTemp = strResult.Split('|');
			if (sTemp[0] != "200")
			{
				RunData.ShowMsg(sTemp[3].ToString());
				return;
			}
			RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show19.Text"));
		}

		private void SetPasswordButton_Click(object sender, System.EventArgs e)
		{
			// The old password is checked against the copy kept in memory, not by the server.
			if (this.txtOldPwd.Text != RunData.pPassword)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show20.Text"));
				return;
			}

			if (this.txtNewPwd1.Text.Trim() == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show21.Text"));
				return;
			}

			if (this.txtNewPwd1.Text.Trim() != this.txtNewPwd2.Text.Trim())
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show22.Text"));
				return;
			}
			// The new password must be 8 to 12 characters long after trimming, counting both ends.
			int nStrLenth=this.txtNewPwd1.Text.Trim().Length;
            if (nStrLenth < 8 || nStrLenth > 12)
            {
                RunData.ShowMsg("密码长度只能是在至少8至12个字符之间.");
                return;
            }
            frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show25.Text"));
			frmwait.Show();
			Application.DoEvents();
			string strResult=RunData.ChangeUserPassword(this.txtNewPwd1.Text.Trim());
			frmwait.Close();
			if (strResult == "")
				return;
			string[] sTemp = strResult.Split('|');
			if (sTemp[0] != "200")
			{
				RunData.ShowError("密码设置失败.");
				return;
			}
			RunData.ShowMsg("密码设置成功.");
			// Once the server accepts the change, the memory copy is updated and saved so the next
			// check uses it.
			RunData.pPassword = this.txtNewPwd1.Text.Trim();
			this.txtOldPwd.Text="";
			this.txtNewPwd1.Text="";
			this.txtNewPwd2.Text="";
			RunData.SaveData();
		}

		private void SMSNotifyButton_Click(object sender, System.EventArgs e)
		{
			string strMobile=this.txtMobileNo.Text.Trim();
            if (strMobile.Length != 0)
            {
                // A mobile number is optional. A blank one sends flag "0". A non-blank one must
                // start with "13", be 11 characters long and be numeric.
                if (strMobile.Length < 2 || strMobile.Substring(0, 2) != "13")
                {
                    RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show28.Text"));
                    return;
                }
                if (strMobile.Length != 11)
                {
                    RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show29.Text"));
                    return;
                }
                if (RunData.IsInt(strMobile) == false)
                {
                    RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show30.Text"));
                    return;
                }
            }

			string strItem="";
            if (this.chkItem1.Checked == true)
            {
                strItem = "1";
            }
            else
            {
                strItem = "0";
            }
            if (this.chkItem2.Checked == true)
            {
                strItem = strItem + "1";
            }
            else
            {
                strItem = strItem + "0";
            }
            if (this.chkItem3.Checked == true)
            {
                strItem = strItem + "1";
            }
            else
            {
                strItem = strItem + "0";
            }
            // The three checkbox flags are padded with seven '0' characters into a 10-character
            // mask. For example, with only item 2 checked the mask is "0100000000".
            strItem = strItem + "0000000";

            frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show31.Text"));
            frmwait.Show();
            Application.DoEvents();
            string strResult = "";
            if (strMobile == "")
            {
                strResult = RunData.SetSMSNotify("0", "", strItem);
            }
            else
            {
                strResult = RunData.SetSMSNotify("1", strMobile, strItem);
            }
            frmwait.Close();

            // There is no empty-reply check here. An empty reply splits into [""] and gets the
            // failure message.
            string[] sTemp = strResult.Split('|');
			if (sTemp[0] != "200")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show32.Text"));
				return;
			}
			RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show33.Text"));
		}


		private void txtUserNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				MeetBookUserNo(txtUserNo, lstUserNo);
		}
	}
}
