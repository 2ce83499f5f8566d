/*
 * Runs the self-service window, where five panels across the top act as section buttons.
 * SetButtonState highlights the chosen button, hides whatever submenu and content page were shown
 * before, and opens the new section. It keeps the shown panels and label in pSubItemPnl,
 * pSubContentPnl and pSubLabel so the next switch knows what to hide. On load the window is sized,
 * its texts, prompts and list columns are filled from InfoLang and InfoRes, and every page is
 * positioned and hidden before the self-service section opens. The close and minimize panels swap
 * images on hover, using their Tag as an in-hover flag.
 */
using System;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// The self-service window. frmSelfServer.designer.cs holds its layout; the other parts its pages.
	/// </summary>
	public partial class frmSelfServer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls created by InitializeComponent. InitPanel later overwrites the location, and
		/// for content pages the size, of the submenu and page panels, so their designer geometry
		/// is not what the user sees.
		/// </summary>
		private System.Windows.Forms.Panel pnlButtonGroup;
		private System.Windows.Forms.Panel pnlSelfSvr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlSet;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnlSMS;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlMeeting;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel pnlWord;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlServer;
		private System.Windows.Forms.Panel pnlServer6;
		private System.Windows.Forms.Label labServer6;
		private System.Windows.Forms.Panel pnlServer4;
		private System.Windows.Forms.Label labServer4;
		private System.Windows.Forms.Panel pnlServer3;
		private System.Windows.Forms.Label labServer3;
		private System.Windows.Forms.Panel pnlServer1;
		private System.Windows.Forms.Label labServer1;
		private System.Windows.Forms.Panel pnlServer5;
		private System.Windows.Forms.Label labServer5;
		private System.Windows.Forms.Panel pnlBaseInfo0;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel pnlMeet;
		private System.Windows.Forms.Panel pnlMeet1;
		private System.Windows.Forms.Label labMeet1;
		private System.Windows.Forms.Panel pnlMeet2;
		private System.Windows.Forms.Label labMeet2;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel pnlSetting;
		private System.Windows.Forms.Panel pnlSetting3;
		private System.Windows.Forms.Label labSetting3;
		private System.Windows.Forms.Panel pnlSetting1;
		private System.Windows.Forms.Label labSetting1;
		private System.Windows.Forms.Panel pnlSetting4;
		private System.Windows.Forms.Label labSetting4;
		private System.Windows.Forms.Panel pnlSetting2;
		private System.Windows.Forms.Label labSetting2;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel pnlClose;
		private System.Windows.Forms.Panel pnlMin;
		private System.Windows.Forms.Panel pnlCZ;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.LinkLabel lnkWeb;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RichTextBox rchCZPrompt;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button CZButton;
		private System.Windows.Forms.TextBox txtCardPassword;
		private System.Windows.Forms.TextBox txtCZCardNo;
		private System.Windows.Forms.Panel pnlCZLog;
		private System.Windows.Forms.Button QueryCZLogButton;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ListView lvwCZLog;
		private System.Windows.Forms.Panel pnlRate;
		private System.Windows.Forms.Button QueryAllRateButton;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button QueryRateButton;
		private System.Windows.Forms.TextBox txtAreaName;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtAreaNo;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ListView lvwRate;
		private System.Windows.Forms.Panel pnlChannel;
		private System.Windows.Forms.Button MyChannelListButton;
		private System.Windows.Forms.Button RentButton;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ListView lvwChannel;
		private System.Windows.Forms.Panel pnlApply;
		private System.Windows.Forms.Button ChannelRetuButton;
		private System.Windows.Forms.Button AgreeButton;
		private System.Windows.Forms.RichTextBox rchChannel;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel pnlChannelTitle;
		private System.Windows.Forms.Button UpPicButton;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox txtPresider;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button ChoiceImageFileButton;
		private System.Windows.Forms.Button ExitChannelTitleButton;
		private System.Windows.Forms.Button RentChannelButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtImageFile;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtSvrContent;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox cboFee;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtPassword1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtCaption;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtChannelTitle;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtChannelName;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel pnlCallTransfer;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RichTextBox rchCallTransfer;
		private System.Windows.Forms.Button TransSetButton;
		private System.Windows.Forms.TextBox txtTransPhone;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel pnlMobile;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RichTextBox rchMobileRebind;
		private System.Windows.Forms.Button MobileBindButton;
		private System.Windows.Forms.TextBox txtMobileBind;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Panel pnlSMSNotify;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RichTextBox rchSMSNotify;
		private System.Windows.Forms.CheckBox chkItem3;
		private System.Windows.Forms.CheckBox chkItem2;
		private System.Windows.Forms.CheckBox chkItem1;
		private System.Windows.Forms.Button SMSNotifyButton;
		private System.Windows.Forms.TextBox txtMobileNo;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Panel pnlEdtPassword;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RichTextBox rchEditPassword;
		private System.Windows.Forms.TextBox txtOldPwd;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox txtNewPwd2;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Button SetPasswordButton;
		private System.Windows.Forms.TextBox txtNewPwd1;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Panel pnlMeetBook;
		private System.Windows.Forms.Button RemoveMobileButton;
		private System.Windows.Forms.Button AddMobileButton;
		private System.Windows.Forms.Button RemovePhoneButton;
		private System.Windows.Forms.Button AddPhoneButton;
		private System.Windows.Forms.Button BookOKButton;
		private System.Windows.Forms.ListBox lstSMSNo;
		private System.Windows.Forms.TextBox txtSMSNo;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox txtUserNo;
		private System.Windows.Forms.ListBox lstUserNo;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtMeetTitle;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.ComboBox cboTime;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.DateTimePicker dtpBookDate;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.RichTextBox rchMeetPrompt;
		private System.Windows.Forms.Panel pnlMeetBookLog;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.ListView lvwMeetBookLog;
		private System.Windows.Forms.Panel pnlSMSSend;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Button EditUserButton;
		private System.Windows.Forms.Button EditButton;
		private System.Windows.Forms.ListView lvwSMSGroupUser;
		private System.Windows.Forms.ListView lvwSMSGroup;
		private System.Windows.Forms.Button RemoveGroupUserButton;
		private System.Windows.Forms.Button AddGroupUserButton;
		private System.Windows.Forms.Label labGroupUser;
		private System.Windows.Forms.Button RemoveSMSGroupButton;
		private System.Windows.Forms.Button AddSMSGroupButton;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button ResetSMSButton;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label labSMSPrompt;
		private System.Windows.Forms.TextBox txtContent;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Button SendSMSButton;
		private System.Windows.Forms.TextBox txtSendNo;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtBalance;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel pnlMyChannel;
		private System.Windows.Forms.Button ChannelRestButton;
		private System.Windows.Forms.Button ChannelStartButton;
		private System.Windows.Forms.Button ChannelListButton;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ListView lvwMyChannel;
		private System.Windows.Forms.PictureBox picAD;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel pnlAmountTrans;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RichTextBox rchAmountTrans;
		private System.Windows.Forms.TextBox txtDestVIPNO;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtTransPwd;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button TransButton;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// Container of the designer-made components; Dispose releases it along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ServerItem _currServerItem;
		private Panel _subItemPnl;
		private Panel _subContentPnl;
		private Label _subLabel;
		private string _strwzID;

		/// <summary>
		/// InitializeComponent only builds the controls. Texts, list columns, page layout and the
		/// first section are all set later in frmSelfServer_Load.
		/// </summary>
		public frmSelfServer()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit dispose, not from
			// finalization, before the base form disposes its child controls.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 切换服务栏目:高亮其按钮,显示其子菜单并打开默认页面;短信没有子菜单,直接显示短信页面.
		/// </summary>
		private void SetButtonState(ServerItem item)
		{
			// The array order sets the button numbers, so the panel at index i pairs with
			// (int)item == i + 1 and with images named ...1 to ...5. Reordering it, or the enum,
			// mismatches highlights and images.
			Panel[] buttons = new Panel[] { pnlSelfSvr, pnlSet, pnlSMS, pnlMeeting, pnlWord };
			for(int i = 0; i < buttons.Length; i++)
			{
				// For example, if (int)item is 2, pnlSet gets "BMyButton2" and the other four get
				// "MyButton1", "MyButton3", "MyButton4" and "MyButton5".
				buttons[i].BackgroundImage = RunData.GetImageFromRes((i + 1 == (int)item ? "BMyButton" : "MyButton") + (i + 1).ToString());
			}
			pCurrServerItem = item;
			// The previous section's panels must be hidden, and its selected label's colour
			// restored to pFontColor, before the references are cleared below. Otherwise they stay
			// on screen with nothing left to hide them later.
			if(pSubItemPnl != null)
			{
				pSubItemPnl.Visible = false;
			}
			if(pSubContentPnl != null)
			{
				pSubContentPnl.Visible = false;
			}
			if(pSubLabel != null)
			{
				pSubLabel.ForeColor = pFontColor;
			}
			pSubItemPnl = null;
			pSubContentPnl = null;
			pSubLabel = null;
			// Each section with a submenu opens on a fixed default item number passed to
			// CallSubServerItem: 1, 6 or 10. An item not matched by any branch leaves only the
			// highlighted button and an empty content area.
			if(item == ServerItem.SelfServer)
			{
				ShowSubItem(pnlServer, 1);
			}
			if(item == ServerItem.PhoneSet)
			{
				ShowSubItem(pnlSetting, 6);
			}
			if(item == ServerItem.Meeting)
			{
				ShowSubItem(pnlMeet, 10);
			}
			if(item == ServerItem.SMS)
			{
				// The SMS page is stored as the current content panel so the next call to
				// SetButtonState hides it like any other page.
				pnlSMSSend.Visible = true;
				pSubContentPnl = pnlSMSSend;
			}
		}

		/// <summary>
		/// 显示栏目的子菜单并打开其默认页面.
		/// </summary>
		private void ShowSubItem(Panel subItem, int serverType)
		{
			// The submenu is recorded before CallSubServerItem runs, so the next section switch
			// can hide it.
			pSubItemPnl = subItem;
			subItem.Visible = true;
			CallSubServerItem(serverType);
		}

		private void pnlServer1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Uses item 1, the same default that SetButtonState opens for the self-service
			// section.
			CallSubServerItem(1);
		}

		private void pnlClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Tag is "" when the pointer is outside and "1" once the hover image is set. The image
			// is then loaded once per hover, not on every MouseMove. This relies on InitPanel
			// having set Tag to "" before any mouse event.
			if(pnlClose.Tag.ToString() != "")
			{
				return;
			}
			pnlClose.Tag = "1";
			pnlClose.BackgroundImage = RunData.GetImageFromRes("BFormClose");
		}

		private void pnlClose_MouseLeave(object sender, System.EventArgs e)
		{
			// Clearing the flag after restoring the normal image lets the next MouseMove swap in
			// the hover image again.
			pnlClose.BackgroundImage = RunData.GetImageFromRes("AFormClose");
			pnlClose.Tag = "";
		}

		private void pnlClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
		}

		private void pnlMin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same hover flag scheme as pnlClose: Tag "" means not hovered, and InitPanel sets
			// that starting value.
			if(pnlMin.Tag.ToString() != "")
			{
				return;
			}
			pnlMin.Tag = "1";
			pnlMin.BackgroundImage = RunData.GetImageFromRes("BFormMin");
		}

		private void pnlMin_MouseLeave(object sender, System.EventArgs e)
		{
			pnlMin.BackgroundImage = RunData.GetImageFromRes("AFormMin");
			pnlMin.Tag = "";
		}

		private void pnlMin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void frmSelfServer_Load(object sender, System.EventArgs e)
		{
			// The fixed 700 x 540 client area matches the layout in InitPanel, whose pages reach x
			// = 692. The size is set before RunData.DrawFormRegion is given the form.
			this.ClientSize = new System.Drawing.Size(700, 540);
			RunData.DrawFormRegion(this);
			// The order matters. Texts and list columns are loaded first, then InitPanel positions
			// and hides every panel, and only then does SetButtonState make the default section
			// visible.
			InitRes();
			InitPanel();
			SetButtonState(ServerItem.SelfServer);
			// The advert goes into the single picture box picAD, using the resource keys given
			// here.
			InfoAdvert.ShowAdvert(2, new System.Collections.ArrayList(new PictureBox[] { picAD }), "SelfServerForm.Advert.File",
				new System.Collections.ArrayList(new string[] { "SelfServerForm.Button1.SubAdvert" }));
		}

		private void InitRes()
		{
			this.Text = InfoLang.GetResData("frmSelfServer.Text");
			labGroupUser.Text = InfoLang.GetResData("frmSelfServer.LabGroupUser.Text");
			// Each page's prompt box is filled from InfoRes, while window and label texts come
			// from InfoLang.
			rchCZPrompt.Text = InfoRes.GetPhoneRechargePrompt();
			rchSMSNotify.Text = InfoRes.GetSMSNotifyPrompt();
			rchMobileRebind.Text = InfoRes.GetMobileBindPrompt();
			rchMeetPrompt.Text = InfoRes.GetMeetPrompt();
			rchEditPassword.Text = InfoRes.GetSetPasswordPrompt();
			rchCallTransfer.Text = InfoRes.GetCallTransferPrompt();
			rchAmountTrans.Text = InfoRes.GetAccountTransfer();
			rchChannel.Text = InfoRes.GetChannelPrompt();
			// Every ListView on the form gets its columns here, before any page that fills it can
			// be shown.
			AddColumns(lvwCZLog);
			AddColumns(lvwRate);
			AddColumns(lvwChannel);
			AddColumns(lvwMeetBookLog);
			AddColumns(lvwMyChannel);
			AddColumns(lvwSMSGroup);
			AddColumns(lvwSMSGroupUser);
			// Combo items are one comma-separated resource string, so an item text cannot itself
			// contain a comma.
			cboFee.Items.AddRange(InfoLang.GetResData("frmSelfServer.CboFee.Items").Split(','));
			cboTime.Items.AddRange(InfoLang.GetResData("frmSelfServer.CboTime.Items").Split(','));
			// Index 0 always exists, because Split returns at least one element even for an empty
			// string.
			cboTime.SelectedIndex = 0;
		}

		/// <summary>
		/// 列表的列名取自InfoLang的frmSelfServer.&lt;列表&gt;.Columns,以逗号分隔.
		/// </summary>
		private void AddColumns(ListView list)
		{
			// The key is built from the control's Name. For example, lvwRate reads
			// "frmSelfServer.lvwRate.Columns", so renaming a ListView changes which resource it
			// loads.
			RunData.SetColumns(list, InfoLang.GetResData("frmSelfServer." + list.Name + ".Columns"));
		}

		/// <summary>
		/// 子菜单位于左侧,各内容页面位于栏目按钮下方同一位置,开始时都隐藏.
		/// </summary>
		private void InitPanel()
		{
			// pnlMeeting is made visible here, while pnlWord's visibility is left to the designer.
			pnlMeeting.Visible = true;
			Panel[] subItems = new Panel[] { pnlServer, pnlSetting, pnlMeet };
			foreach(Panel panel in subItems)
			{
				// The three submenus share one spot below the buttons, so at most one should be
				// visible, which SetButtonState keeps by hiding the previous one.
				panel.Location = new System.Drawing.Point(10, 134);
				panel.Visible = false;
			}
			Panel[] contents = new Panel[] { pnlCZ, pnlCZLog, pnlRate, pnlChannel, pnlApply, pnlChannelTitle, pnlCallTransfer, pnlMobile,
				pnlSMSNotify, pnlEdtPassword, pnlMyChannel, pnlMeetBook, pnlMeetBookLog, pnlSMSSend, pnlAmountTrans };
			foreach(Panel panel in contents)
			{
				// All content pages overlap in one area from x = 146 to 146 + 546 = 692 and from y
				// = 100 to 446. Only the page recorded as pSubContentPnl is meant to be visible.
				panel.Location = new System.Drawing.Point(146, 100);
				panel.Size = new System.Drawing.Size(546, 346);
				panel.Visible = false;
			}
			//短信页面没有子菜单,占用全部宽度
			pnlSMSSend.Location = new System.Drawing.Point(12, 100);
			// Starting at x = 12, the SMS page spans to 12 + 678 = 690, covering the strip where
			// submenus sit for other sections.
			pnlSMSSend.Width = 678;
			// The Tags start as "" so the hover handlers' Tag.ToString() checks see the
			// not-hovered state. The normal button images are set to match.
			pnlMin.Tag = "";
			pnlMin.BackgroundImage = RunData.GetImageFromRes("AFormMin");
			pnlClose.Tag = "";
			pnlClose.BackgroundImage = RunData.GetImageFromRes("AFormClose");
		}

		private void frmSelfServer_Closed(object sender, System.EventArgs e)
		{
			// Clears the shared reference kept in RunData so it no longer points at this closed
			// window.
			RunData.pFrmSelfServer = null;
		}

		private void frmSelfServer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The border is drawn again on every paint, so it is restored whenever part of the
			// window is repainted.
			RunData.DrawFormBorder(this);
		}
	}
}
