namespace TorreRel
{
	using System;
	using System.Drawing;
	using AxSHDocVw;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TalreFen;

	public partial class frmSelfServer : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSelfServer));
			this.pnlButtonGroup = new System.Windows.Forms.Panel();
			this.pnlSelfSvr = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlSet = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlSMS = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlMeeting = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlWord = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlServer = new System.Windows.Forms.Panel();
			this.pnlServer6 = new System.Windows.Forms.Panel();
			this.labServer6 = new System.Windows.Forms.Label();
			this.pnlServer4 = new System.Windows.Forms.Panel();
			this.labServer4 = new System.Windows.Forms.Label();
			this.pnlServer3 = new System.Windows.Forms.Panel();
			this.labServer3 = new System.Windows.Forms.Label();
			this.pnlServer1 = new System.Windows.Forms.Panel();
			this.labServer1 = new System.Windows.Forms.Label();
			this.pnlServer5 = new System.Windows.Forms.Panel();
			this.labServer5 = new System.Windows.Forms.Label();
			this.pnlBaseInfo0 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.pnlMeet = new System.Windows.Forms.Panel();
			this.pnlMeet1 = new System.Windows.Forms.Panel();
			this.labMeet1 = new System.Windows.Forms.Label();
			this.pnlMeet2 = new System.Windows.Forms.Panel();
			this.labMeet2 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label43 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.pnlSetting = new System.Windows.Forms.Panel();
			this.pnlSetting3 = new System.Windows.Forms.Panel();
			this.labSetting3 = new System.Windows.Forms.Label();
			this.pnlSetting1 = new System.Windows.Forms.Panel();
			this.labSetting1 = new System.Windows.Forms.Label();
			this.pnlSetting4 = new System.Windows.Forms.Panel();
			this.labSetting4 = new System.Windows.Forms.Label();
			this.pnlSetting2 = new System.Windows.Forms.Panel();
			this.labSetting2 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.label23 = new System.Windows.Forms.Label();
			this.pnlClose = new System.Windows.Forms.Panel();
			this.pnlMin = new System.Windows.Forms.Panel();
			this.pnlCZ = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label32 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.lnkWeb = new System.Windows.Forms.LinkLabel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.rchCZPrompt = new System.Windows.Forms.RichTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.CZButton = new System.Windows.Forms.Button();
			this.txtCardPassword = new System.Windows.Forms.TextBox();
			this.txtCZCardNo = new System.Windows.Forms.TextBox();
			this.pnlCZLog = new System.Windows.Forms.Panel();
			this.QueryCZLogButton = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.lvwCZLog = new System.Windows.Forms.ListView();
			this.pnlRate = new System.Windows.Forms.Panel();
			this.QueryAllRateButton = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.QueryRateButton = new System.Windows.Forms.Button();
			this.txtAreaName = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtAreaNo = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.lvwRate = new System.Windows.Forms.ListView();
			this.pnlChannel = new System.Windows.Forms.Panel();
			this.MyChannelListButton = new System.Windows.Forms.Button();
			this.RentButton = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.lvwChannel = new System.Windows.Forms.ListView();
			this.pnlApply = new System.Windows.Forms.Panel();
			this.ChannelRetuButton = new System.Windows.Forms.Button();
			this.AgreeButton = new System.Windows.Forms.Button();
			this.rchChannel = new System.Windows.Forms.RichTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.pnlChannelTitle = new System.Windows.Forms.Panel();
			this.UpPicButton = new System.Windows.Forms.Button();
			this.label42 = new System.Windows.Forms.Label();
			this.txtPresider = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.ChoiceImageFileButton = new System.Windows.Forms.Button();
			this.ExitChannelTitleButton = new System.Windows.Forms.Button();
			this.RentChannelButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtImageFile = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtSvrContent = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.cboFee = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtPassword1 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtCaption = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtChannelTitle = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtChannelName = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.pnlCallTransfer = new System.Windows.Forms.Panel();
			this.label47 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rchCallTransfer = new System.Windows.Forms.RichTextBox();
			this.TransSetButton = new System.Windows.Forms.Button();
			this.txtTransPhone = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.pnlMobile = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rchMobileRebind = new System.Windows.Forms.RichTextBox();
			this.MobileBindButton = new System.Windows.Forms.Button();
			this.txtMobileBind = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.pnlSMSNotify = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rchSMSNotify = new System.Windows.Forms.RichTextBox();
			this.chkItem3 = new System.Windows.Forms.CheckBox();
			this.chkItem2 = new System.Windows.Forms.CheckBox();
			this.chkItem1 = new System.Windows.Forms.CheckBox();
			this.SMSNotifyButton = new System.Windows.Forms.Button();
			this.txtMobileNo = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.pnlEdtPassword = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.rchEditPassword = new System.Windows.Forms.RichTextBox();
			this.txtOldPwd = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.txtNewPwd2 = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.SetPasswordButton = new System.Windows.Forms.Button();
			this.txtNewPwd1 = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.pnlMeetBook = new System.Windows.Forms.Panel();
			this.RemoveMobileButton = new System.Windows.Forms.Button();
			this.AddMobileButton = new System.Windows.Forms.Button();
			this.RemovePhoneButton = new System.Windows.Forms.Button();
			this.AddPhoneButton = new System.Windows.Forms.Button();
			this.BookOKButton = new System.Windows.Forms.Button();
			this.lstSMSNo = new System.Windows.Forms.ListBox();
			this.txtSMSNo = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txtUserNo = new System.Windows.Forms.TextBox();
			this.lstUserNo = new System.Windows.Forms.ListBox();
			this.label60 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtMeetTitle = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.cboTime = new System.Windows.Forms.ComboBox();
			this.label58 = new System.Windows.Forms.Label();
			this.dtpBookDate = new System.Windows.Forms.DateTimePicker();
			this.label57 = new System.Windows.Forms.Label();
			this.rchMeetPrompt = new System.Windows.Forms.RichTextBox();
			this.pnlMeetBookLog = new System.Windows.Forms.Panel();
			this.label62 = new System.Windows.Forms.Label();
			this.lvwMeetBookLog = new System.Windows.Forms.ListView();
			this.pnlSMSSend = new System.Windows.Forms.Panel();
			this.label44 = new System.Windows.Forms.Label();
			this.EditUserButton = new System.Windows.Forms.Button();
			this.EditButton = new System.Windows.Forms.Button();
			this.lvwSMSGroupUser = new System.Windows.Forms.ListView();
			this.lvwSMSGroup = new System.Windows.Forms.ListView();
			this.RemoveGroupUserButton = new System.Windows.Forms.Button();
			this.AddGroupUserButton = new System.Windows.Forms.Button();
			this.labGroupUser = new System.Windows.Forms.Label();
			this.RemoveSMSGroupButton = new System.Windows.Forms.Button();
			this.AddSMSGroupButton = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.ResetSMSButton = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.labSMSPrompt = new System.Windows.Forms.Label();
			this.txtContent = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.SendSMSButton = new System.Windows.Forms.Button();
			this.txtSendNo = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtBalance = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.pnlMyChannel = new System.Windows.Forms.Panel();
			this.ChannelRestButton = new System.Windows.Forms.Button();
			this.ChannelStartButton = new System.Windows.Forms.Button();
			this.ChannelListButton = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.lvwMyChannel = new System.Windows.Forms.ListView();
			this.picAD = new System.Windows.Forms.PictureBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlAmountTrans = new System.Windows.Forms.Panel();
			this.label41 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.rchAmountTrans = new System.Windows.Forms.RichTextBox();
			this.txtDestVIPNO = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtTransPwd = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.TransButton = new System.Windows.Forms.Button();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.pnlButtonGroup.SuspendLayout();
			this.pnlSelfSvr.SuspendLayout();
			this.pnlSet.SuspendLayout();
			this.pnlSMS.SuspendLayout();
			this.pnlMeeting.SuspendLayout();
			this.pnlWord.SuspendLayout();
			this.pnlServer.SuspendLayout();
			this.pnlServer6.SuspendLayout();
			this.pnlServer4.SuspendLayout();
			this.pnlServer3.SuspendLayout();
			this.pnlServer1.SuspendLayout();
			this.pnlServer5.SuspendLayout();
			this.pnlBaseInfo0.SuspendLayout();
			this.panel11.SuspendLayout();
			this.pnlMeet.SuspendLayout();
			this.pnlMeet1.SuspendLayout();
			this.pnlMeet2.SuspendLayout();
			this.panel12.SuspendLayout();
			this.pnlSetting.SuspendLayout();
			this.pnlSetting3.SuspendLayout();
			this.pnlSetting1.SuspendLayout();
			this.pnlSetting4.SuspendLayout();
			this.pnlSetting2.SuspendLayout();
			this.panel13.SuspendLayout();
			this.pnlCZ.SuspendLayout();
			this.pnlCZLog.SuspendLayout();
			this.pnlRate.SuspendLayout();
			this.pnlChannel.SuspendLayout();
			this.pnlApply.SuspendLayout();
			this.pnlChannelTitle.SuspendLayout();
			this.pnlCallTransfer.SuspendLayout();
			this.pnlMobile.SuspendLayout();
			this.pnlSMSNotify.SuspendLayout();
			this.pnlEdtPassword.SuspendLayout();
			this.pnlMeetBook.SuspendLayout();
			this.pnlMeetBookLog.SuspendLayout();
			this.pnlSMSSend.SuspendLayout();
			this.pnlMyChannel.SuspendLayout();
			this.pnlAmountTrans.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtonGroup
			// 
			this.pnlButtonGroup.BackColor = System.Drawing.Color.Transparent;
			this.pnlButtonGroup.Controls.Add(this.pnlSelfSvr);
			this.pnlButtonGroup.Controls.Add(this.pnlSet);
			this.pnlButtonGroup.Controls.Add(this.pnlSMS);
			this.pnlButtonGroup.Controls.Add(this.pnlMeeting);
			this.pnlButtonGroup.Controls.Add(this.pnlWord);
			this.pnlButtonGroup.Location = new System.Drawing.Point(142, 60);
			this.pnlButtonGroup.Name = "pnlButtonGroup";
			this.pnlButtonGroup.Size = new System.Drawing.Size(548, 34);
			this.pnlButtonGroup.TabIndex = 0;
			// 
			// pnlSelfSvr
			// 
			this.pnlSelfSvr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSelfSvr.BackgroundImage")));
			this.pnlSelfSvr.Controls.Add(this.label1);
			this.pnlSelfSvr.Location = new System.Drawing.Point(0, 0);
			this.pnlSelfSvr.Name = "pnlSelfSvr";
			this.pnlSelfSvr.Size = new System.Drawing.Size(88, 34);
			this.pnlSelfSvr.TabIndex = 1;
			this.pnlSelfSvr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSelfSvr_MouseDown);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "自助服务";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSelfSvr_MouseDown);
			// 
			// pnlSet
			// 
			this.pnlSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSet.BackgroundImage")));
			this.pnlSet.Controls.Add(this.label2);
			this.pnlSet.Location = new System.Drawing.Point(88, 0);
			this.pnlSet.Name = "pnlSet";
			this.pnlSet.Size = new System.Drawing.Size(88, 34);
			this.pnlSet.TabIndex = 2;
			this.pnlSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSet_MouseDown);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "电话设置";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSet_MouseDown);
			// 
			// pnlSMS
			// 
			this.pnlSMS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMS.BackgroundImage")));
			this.pnlSMS.Controls.Add(this.label3);
			this.pnlSMS.Location = new System.Drawing.Point(176, 0);
			this.pnlSMS.Name = "pnlSMS";
			this.pnlSMS.Size = new System.Drawing.Size(88, 34);
			this.pnlSMS.TabIndex = 3;
			this.pnlSMS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSMS_MouseDown);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(6, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 12);
			this.label3.TabIndex = 13;
			this.label3.Text = "短信发送";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSMS_MouseDown);
			// 
			// pnlMeeting
			// 
			this.pnlMeeting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMeeting.BackgroundImage")));
			this.pnlMeeting.Controls.Add(this.label4);
			this.pnlMeeting.Location = new System.Drawing.Point(264, 0);
			this.pnlMeeting.Name = "pnlMeeting";
			this.pnlMeeting.Size = new System.Drawing.Size(88, 34);
			this.pnlMeeting.TabIndex = 4;
			this.pnlMeeting.Visible = false;
			this.pnlMeeting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeeting_MouseDown);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(6, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 12);
			this.label4.TabIndex = 14;
			this.label4.Text = "会议功能";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeeting_MouseDown);
			// 
			// pnlWord
			// 
			this.pnlWord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlWord.BackgroundImage")));
			this.pnlWord.Controls.Add(this.label6);
			this.pnlWord.Location = new System.Drawing.Point(352, 0);
			this.pnlWord.Name = "pnlWord";
			this.pnlWord.Size = new System.Drawing.Size(88, 34);
			this.pnlWord.TabIndex = 4;
			this.pnlWord.Visible = false;
			this.pnlWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlWord_MouseDown);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(6, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 12);
			this.label6.TabIndex = 13;
			this.label6.Text = "留言管理";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlWord_MouseDown);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Enabled = false;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(269, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(161, 12);
			this.label5.TabIndex = 12;
			this.label5.Text = "服务中心";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlServer
			// 
			this.pnlServer.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlServer.Controls.Add(this.pnlServer6);
			this.pnlServer.Controls.Add(this.pnlServer4);
			this.pnlServer.Controls.Add(this.pnlServer3);
			this.pnlServer.Controls.Add(this.pnlServer1);
			this.pnlServer.Controls.Add(this.pnlServer5);
			this.pnlServer.Controls.Add(this.pnlBaseInfo0);
			this.pnlServer.Location = new System.Drawing.Point(888, 178);
			this.pnlServer.Name = "pnlServer";
			this.pnlServer.Size = new System.Drawing.Size(128, 320);
			this.pnlServer.TabIndex = 13;
			this.pnlServer.Visible = false;
			// 
			// pnlServer6
			// 
			this.pnlServer6.BackColor = System.Drawing.Color.Transparent;
			this.pnlServer6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlServer6.BackgroundImage")));
			this.pnlServer6.Controls.Add(this.labServer6);
			this.pnlServer6.Location = new System.Drawing.Point(0, 66);
			this.pnlServer6.Name = "pnlServer6";
			this.pnlServer6.Size = new System.Drawing.Size(128, 32);
			this.pnlServer6.TabIndex = 11;
			this.pnlServer6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer6_MouseDown);
			// 
			// labServer6
			// 
			this.labServer6.BackColor = System.Drawing.Color.Transparent;
			this.labServer6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labServer6.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labServer6.Location = new System.Drawing.Point(19, 10);
			this.labServer6.Name = "labServer6";
			this.labServer6.Size = new System.Drawing.Size(90, 12);
			this.labServer6.TabIndex = 12;
			this.labServer6.Text = "小额转账";
			this.labServer6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labServer6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer6_MouseDown);
			// 
			// pnlServer4
			// 
			this.pnlServer4.BackColor = System.Drawing.Color.Transparent;
			this.pnlServer4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlServer4.BackgroundImage")));
			this.pnlServer4.Controls.Add(this.labServer4);
			this.pnlServer4.Location = new System.Drawing.Point(0, 126);
			this.pnlServer4.Name = "pnlServer4";
			this.pnlServer4.Size = new System.Drawing.Size(128, 32);
			this.pnlServer4.TabIndex = 10;
			this.pnlServer4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer4_MouseDown);
			// 
			// labServer4
			// 
			this.labServer4.BackColor = System.Drawing.Color.Transparent;
			this.labServer4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labServer4.Location = new System.Drawing.Point(19, 9);
			this.labServer4.Name = "labServer4";
			this.labServer4.Size = new System.Drawing.Size(90, 14);
			this.labServer4.TabIndex = 5;
			this.labServer4.Text = "费率查询";
			this.labServer4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labServer4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer4_MouseDown);
			// 
			// pnlServer3
			// 
			this.pnlServer3.BackColor = System.Drawing.Color.Transparent;
			this.pnlServer3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlServer3.BackgroundImage")));
			this.pnlServer3.Controls.Add(this.labServer3);
			this.pnlServer3.Location = new System.Drawing.Point(0, 96);
			this.pnlServer3.Name = "pnlServer3";
			this.pnlServer3.Size = new System.Drawing.Size(128, 32);
			this.pnlServer3.TabIndex = 9;
			this.pnlServer3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer3_MouseDown);
			// 
			// labServer3
			// 
			this.labServer3.BackColor = System.Drawing.Color.Transparent;
			this.labServer3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labServer3.Location = new System.Drawing.Point(19, 9);
			this.labServer3.Name = "labServer3";
			this.labServer3.Size = new System.Drawing.Size(90, 14);
			this.labServer3.TabIndex = 5;
			this.labServer3.Text = "支付日志";
			this.labServer3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labServer3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer3_MouseDown);
			// 
			// pnlServer1
			// 
			this.pnlServer1.BackColor = System.Drawing.Color.Transparent;
			this.pnlServer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlServer1.BackgroundImage")));
			this.pnlServer1.Controls.Add(this.labServer1);
			this.pnlServer1.Location = new System.Drawing.Point(0, 36);
			this.pnlServer1.Name = "pnlServer1";
			this.pnlServer1.Size = new System.Drawing.Size(128, 32);
			this.pnlServer1.TabIndex = 8;
			this.pnlServer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer1_MouseDown);
			// 
			// labServer1
			// 
			this.labServer1.BackColor = System.Drawing.Color.Transparent;
			this.labServer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labServer1.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labServer1.Location = new System.Drawing.Point(19, 10);
			this.labServer1.Name = "labServer1";
			this.labServer1.Size = new System.Drawing.Size(90, 12);
			this.labServer1.TabIndex = 12;
			this.labServer1.Text = "充值服务";
			this.labServer1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labServer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer1_MouseDown);
			// 
			// pnlServer5
			// 
			this.pnlServer5.BackColor = System.Drawing.Color.Transparent;
			this.pnlServer5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlServer5.BackgroundImage")));
			this.pnlServer5.Controls.Add(this.labServer5);
			this.pnlServer5.Location = new System.Drawing.Point(0, 154);
			this.pnlServer5.Name = "pnlServer5";
			this.pnlServer5.Size = new System.Drawing.Size(128, 38);
			this.pnlServer5.TabIndex = 7;
			this.pnlServer5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer5_MouseDown);
			// 
			// labServer5
			// 
			this.labServer5.BackColor = System.Drawing.Color.Transparent;
			this.labServer5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labServer5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.labServer5.Location = new System.Drawing.Point(19, 13);
			this.labServer5.Name = "labServer5";
			this.labServer5.Size = new System.Drawing.Size(90, 14);
			this.labServer5.TabIndex = 5;
			this.labServer5.Text = "服务频道";
			this.labServer5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labServer5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlServer5_MouseDown);
			// 
			// pnlBaseInfo0
			// 
			this.pnlBaseInfo0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBaseInfo0.BackgroundImage")));
			this.pnlBaseInfo0.Controls.Add(this.label7);
			this.pnlBaseInfo0.Location = new System.Drawing.Point(0, 0);
			this.pnlBaseInfo0.Name = "pnlBaseInfo0";
			this.pnlBaseInfo0.Size = new System.Drawing.Size(128, 38);
			this.pnlBaseInfo0.TabIndex = 5;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(14, 12);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 14);
			this.label7.TabIndex = 13;
			this.label7.Text = "自助服务";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label14.Location = new System.Drawing.Point(19, 9);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(90, 14);
			this.label14.TabIndex = 5;
			this.label14.Text = "手机认证";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel11
			// 
			this.panel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel11.BackgroundImage")));
			this.panel11.Controls.Add(this.label15);
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(128, 38);
			this.panel11.TabIndex = 5;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label15.ForeColor = System.Drawing.Color.Navy;
			this.label15.Location = new System.Drawing.Point(14, 12);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(100, 14);
			this.label15.TabIndex = 13;
			this.label15.Text = "电话设置";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlMeet
			// 
			this.pnlMeet.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlMeet.Controls.Add(this.pnlMeet1);
			this.pnlMeet.Controls.Add(this.pnlMeet2);
			this.pnlMeet.Controls.Add(this.panel12);
			this.pnlMeet.Location = new System.Drawing.Point(148, 406);
			this.pnlMeet.Name = "pnlMeet";
			this.pnlMeet.Size = new System.Drawing.Size(128, 320);
			this.pnlMeet.TabIndex = 15;
			this.pnlMeet.Visible = false;
			// 
			// pnlMeet1
			// 
			this.pnlMeet1.BackColor = System.Drawing.Color.Transparent;
			this.pnlMeet1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMeet1.BackgroundImage")));
			this.pnlMeet1.Controls.Add(this.labMeet1);
			this.pnlMeet1.Location = new System.Drawing.Point(0, 38);
			this.pnlMeet1.Name = "pnlMeet1";
			this.pnlMeet1.Size = new System.Drawing.Size(128, 32);
			this.pnlMeet1.TabIndex = 8;
			this.pnlMeet1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeet1_MouseDown);
			// 
			// labMeet1
			// 
			this.labMeet1.BackColor = System.Drawing.Color.Transparent;
			this.labMeet1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labMeet1.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labMeet1.Location = new System.Drawing.Point(19, 10);
			this.labMeet1.Name = "labMeet1";
			this.labMeet1.Size = new System.Drawing.Size(90, 12);
			this.labMeet1.TabIndex = 12;
			this.labMeet1.Text = "会议预约";
			this.labMeet1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labMeet1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeet1_MouseDown);
			// 
			// pnlMeet2
			// 
			this.pnlMeet2.BackColor = System.Drawing.Color.Transparent;
			this.pnlMeet2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMeet2.BackgroundImage")));
			this.pnlMeet2.Controls.Add(this.labMeet2);
			this.pnlMeet2.Location = new System.Drawing.Point(0, 68);
			this.pnlMeet2.Name = "pnlMeet2";
			this.pnlMeet2.Size = new System.Drawing.Size(128, 38);
			this.pnlMeet2.TabIndex = 7;
			this.pnlMeet2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeet2_MouseDown);
			// 
			// labMeet2
			// 
			this.labMeet2.BackColor = System.Drawing.Color.Transparent;
			this.labMeet2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labMeet2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.labMeet2.Location = new System.Drawing.Point(19, 13);
			this.labMeet2.Name = "labMeet2";
			this.labMeet2.Size = new System.Drawing.Size(90, 14);
			this.labMeet2.TabIndex = 5;
			this.labMeet2.Text = "预约日志";
			this.labMeet2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labMeet2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMeet2_MouseDown);
			// 
			// panel12
			// 
			this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
			this.panel12.Controls.Add(this.label43);
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(128, 38);
			this.panel12.TabIndex = 5;
			// 
			// label43
			// 
			this.label43.BackColor = System.Drawing.Color.Transparent;
			this.label43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label43.ForeColor = System.Drawing.Color.Navy;
			this.label43.Location = new System.Drawing.Point(19, 13);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(90, 12);
			this.label43.TabIndex = 13;
			this.label43.Text = "会议功能";
			this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(10, 10);
			this.label19.Name = "label19";
			this.label19.TabIndex = 0;
			// 
			// pnlSetting
			// 
			this.pnlSetting.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlSetting.Controls.Add(this.pnlSetting3);
			this.pnlSetting.Controls.Add(this.pnlSetting1);
			this.pnlSetting.Controls.Add(this.pnlSetting4);
			this.pnlSetting.Controls.Add(this.pnlSetting2);
			this.pnlSetting.Controls.Add(this.panel13);
			this.pnlSetting.Location = new System.Drawing.Point(770, 84);
			this.pnlSetting.Name = "pnlSetting";
			this.pnlSetting.Size = new System.Drawing.Size(128, 320);
			this.pnlSetting.TabIndex = 16;
			this.pnlSetting.Visible = false;
			// 
			// pnlSetting3
			// 
			this.pnlSetting3.BackColor = System.Drawing.Color.Transparent;
			this.pnlSetting3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSetting3.BackgroundImage")));
			this.pnlSetting3.Controls.Add(this.labSetting3);
			this.pnlSetting3.Location = new System.Drawing.Point(0, 98);
			this.pnlSetting3.Name = "pnlSetting3";
			this.pnlSetting3.Size = new System.Drawing.Size(128, 32);
			this.pnlSetting3.TabIndex = 9;
			this.pnlSetting3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting3_MouseDown);
			// 
			// labSetting3
			// 
			this.labSetting3.BackColor = System.Drawing.Color.Transparent;
			this.labSetting3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labSetting3.Location = new System.Drawing.Point(19, 9);
			this.labSetting3.Name = "labSetting3";
			this.labSetting3.Size = new System.Drawing.Size(90, 14);
			this.labSetting3.TabIndex = 5;
			this.labSetting3.Text = "短信通知";
			this.labSetting3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labSetting3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting3_MouseDown);
			// 
			// pnlSetting1
			// 
			this.pnlSetting1.BackColor = System.Drawing.Color.Transparent;
			this.pnlSetting1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSetting1.BackgroundImage")));
			this.pnlSetting1.Controls.Add(this.labSetting1);
			this.pnlSetting1.Location = new System.Drawing.Point(0, 38);
			this.pnlSetting1.Name = "pnlSetting1";
			this.pnlSetting1.Size = new System.Drawing.Size(128, 32);
			this.pnlSetting1.TabIndex = 8;
			this.pnlSetting1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting1_MouseDown);
			// 
			// labSetting1
			// 
			this.labSetting1.BackColor = System.Drawing.Color.Transparent;
			this.labSetting1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labSetting1.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labSetting1.Location = new System.Drawing.Point(19, 10);
			this.labSetting1.Name = "labSetting1";
			this.labSetting1.Size = new System.Drawing.Size(90, 12);
			this.labSetting1.TabIndex = 12;
			this.labSetting1.Text = "呼叫转移";
			this.labSetting1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labSetting1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting1_MouseDown);
			// 
			// pnlSetting4
			// 
			this.pnlSetting4.BackColor = System.Drawing.Color.Transparent;
			this.pnlSetting4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSetting4.BackgroundImage")));
			this.pnlSetting4.Controls.Add(this.labSetting4);
			this.pnlSetting4.Location = new System.Drawing.Point(0, 128);
			this.pnlSetting4.Name = "pnlSetting4";
			this.pnlSetting4.Size = new System.Drawing.Size(128, 38);
			this.pnlSetting4.TabIndex = 7;
			this.pnlSetting4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting4_MouseDown);
			// 
			// labSetting4
			// 
			this.labSetting4.BackColor = System.Drawing.Color.Transparent;
			this.labSetting4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labSetting4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.labSetting4.Location = new System.Drawing.Point(19, 13);
			this.labSetting4.Name = "labSetting4";
			this.labSetting4.Size = new System.Drawing.Size(90, 14);
			this.labSetting4.TabIndex = 5;
			this.labSetting4.Text = "修改密码";
			this.labSetting4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labSetting4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting4_MouseDown);
			// 
			// pnlSetting2
			// 
			this.pnlSetting2.BackColor = System.Drawing.Color.Transparent;
			this.pnlSetting2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSetting2.BackgroundImage")));
			this.pnlSetting2.Controls.Add(this.labSetting2);
			this.pnlSetting2.Location = new System.Drawing.Point(0, 68);
			this.pnlSetting2.Name = "pnlSetting2";
			this.pnlSetting2.Size = new System.Drawing.Size(128, 32);
			this.pnlSetting2.TabIndex = 6;
			this.pnlSetting2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting2_MouseDown);
			// 
			// labSetting2
			// 
			this.labSetting2.BackColor = System.Drawing.Color.Transparent;
			this.labSetting2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labSetting2.Location = new System.Drawing.Point(19, 9);
			this.labSetting2.Name = "labSetting2";
			this.labSetting2.Size = new System.Drawing.Size(90, 14);
			this.labSetting2.TabIndex = 5;
			this.labSetting2.Text = "手机认证";
			this.labSetting2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labSetting2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSetting2_MouseDown);
			// 
			// panel13
			// 
			this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
			this.panel13.Controls.Add(this.label23);
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(128, 38);
			this.panel13.TabIndex = 5;
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label23.ForeColor = System.Drawing.Color.Navy;
			this.label23.Location = new System.Drawing.Point(14, 12);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(100, 14);
			this.label23.TabIndex = 13;
			this.label23.Text = "电话设置";
			this.label23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlClose
			// 
			this.pnlClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlClose.BackgroundImage")));
			this.pnlClose.Location = new System.Drawing.Point(674, 4);
			this.pnlClose.Name = "pnlClose";
			this.pnlClose.Size = new System.Drawing.Size(14, 14);
			this.pnlClose.TabIndex = 18;
			this.pnlClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlClose_MouseMove);
			this.pnlClose.MouseLeave += new System.EventHandler(this.pnlClose_MouseLeave);
			this.pnlClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlClose_MouseDown);
			// 
			// pnlMin
			// 
			this.pnlMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMin.BackgroundImage")));
			this.pnlMin.Location = new System.Drawing.Point(654, 4);
			this.pnlMin.Name = "pnlMin";
			this.pnlMin.Size = new System.Drawing.Size(15, 14);
			this.pnlMin.TabIndex = 17;
			this.pnlMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMin_MouseMove);
			this.pnlMin.MouseLeave += new System.EventHandler(this.pnlMin_MouseLeave);
			this.pnlMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMin_MouseDown);
			// 
			// pnlCZ
			// 
			this.pnlCZ.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlCZ.Controls.Add(this.linkLabel1);
			this.pnlCZ.Controls.Add(this.label32);
			this.pnlCZ.Controls.Add(this.groupBox11);
			this.pnlCZ.Controls.Add(this.lnkWeb);
			this.pnlCZ.Controls.Add(this.groupBox7);
			this.pnlCZ.Controls.Add(this.rchCZPrompt);
			this.pnlCZ.Controls.Add(this.label9);
			this.pnlCZ.Controls.Add(this.label8);
			this.pnlCZ.Controls.Add(this.CZButton);
			this.pnlCZ.Controls.Add(this.txtCardPassword);
			this.pnlCZ.Controls.Add(this.txtCZCardNo);
			this.pnlCZ.Location = new System.Drawing.Point(40, 76);
			this.pnlCZ.Name = "pnlCZ";
			this.pnlCZ.Size = new System.Drawing.Size(530, 324);
			this.pnlCZ.TabIndex = 20;
			// 
			// linkLabel1
			// 
			this.linkLabel1.LinkColor = System.Drawing.Color.Navy;
			this.linkLabel1.Location = new System.Drawing.Point(51, 248);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(449, 14);
			this.linkLabel1.TabIndex = 38;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "1、快钱在线支付平台(汇款用户请注明VIP号码).";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.Color.Transparent;
			this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label32.ForeColor = System.Drawing.Color.Navy;
			this.label32.Location = new System.Drawing.Point(8, 210);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(204, 12);
			this.label32.TabIndex = 37;
			this.label32.Text = "通过下列链接可进入在线支付系统";
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(-27, 226);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(542, 3);
			this.groupBox11.TabIndex = 36;
			this.groupBox11.TabStop = false;
			// 
			// lnkWeb
			// 
			this.lnkWeb.LinkColor = System.Drawing.Color.Navy;
			this.lnkWeb.Location = new System.Drawing.Point(51, 274);
			this.lnkWeb.Name = "lnkWeb";
			this.lnkWeb.Size = new System.Drawing.Size(449, 14);
			this.lnkWeb.TabIndex = 35;
			this.lnkWeb.TabStop = true;
			this.lnkWeb.Text = "1、11(汉鑫支付平台提供)";
			this.lnkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWeb_LinkClicked);
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(1, 82);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(542, 3);
			this.groupBox7.TabIndex = 34;
			this.groupBox7.TabStop = false;
			// 
			// rchCZPrompt
			// 
			this.rchCZPrompt.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchCZPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchCZPrompt.ForeColor = System.Drawing.Color.Navy;
			this.rchCZPrompt.Location = new System.Drawing.Point(5, 6);
			this.rchCZPrompt.Name = "rchCZPrompt";
			this.rchCZPrompt.ReadOnly = true;
			this.rchCZPrompt.Size = new System.Drawing.Size(533, 68);
			this.rchCZPrompt.TabIndex = 33;
			this.rchCZPrompt.Text = "提示信息";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label9.ForeColor = System.Drawing.Color.Navy;
			this.label9.Location = new System.Drawing.Point(50, 138);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(142, 12);
			this.label9.TabIndex = 20;
			this.label9.Text = "充值卡密码:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label8.ForeColor = System.Drawing.Color.Navy;
			this.label8.Location = new System.Drawing.Point(50, 106);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(142, 12);
			this.label8.TabIndex = 19;
			this.label8.Text = "充值卡号码:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CZButton
			// 
			this.CZButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.CZButton.ForeColor = System.Drawing.Color.Navy;
			this.CZButton.Location = new System.Drawing.Point(221, 172);
			this.CZButton.Name = "CZButton";
			this.CZButton.TabIndex = 23;
			this.CZButton.Text = "充值";
			this.CZButton.Click += new System.EventHandler(this.CZButton_Click);
			// 
			// txtCardPassword
			// 
			this.txtCardPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCardPassword.Location = new System.Drawing.Point(202, 134);
			this.txtCardPassword.Name = "txtCardPassword";
			this.txtCardPassword.Size = new System.Drawing.Size(210, 21);
			this.txtCardPassword.TabIndex = 22;
			this.txtCardPassword.Text = "";
			// 
			// txtCZCardNo
			// 
			this.txtCZCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCZCardNo.Location = new System.Drawing.Point(202, 102);
			this.txtCZCardNo.Name = "txtCZCardNo";
			this.txtCZCardNo.Size = new System.Drawing.Size(210, 21);
			this.txtCZCardNo.TabIndex = 21;
			this.txtCZCardNo.Text = "";
			// 
			// pnlCZLog
			// 
			this.pnlCZLog.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlCZLog.Controls.Add(this.QueryCZLogButton);
			this.pnlCZLog.Controls.Add(this.label30);
			this.pnlCZLog.Controls.Add(this.lvwCZLog);
			this.pnlCZLog.Location = new System.Drawing.Point(-182, 234);
			this.pnlCZLog.Name = "pnlCZLog";
			this.pnlCZLog.Size = new System.Drawing.Size(254, 102);
			this.pnlCZLog.TabIndex = 21;
			// 
			// QueryCZLogButton
			// 
			this.QueryCZLogButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.QueryCZLogButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.QueryCZLogButton.Location = new System.Drawing.Point(370, 6);
			this.QueryCZLogButton.Name = "QueryCZLogButton";
			this.QueryCZLogButton.Size = new System.Drawing.Size(75, 24);
			this.QueryCZLogButton.TabIndex = 2;
			this.QueryCZLogButton.Text = "查询";
			this.QueryCZLogButton.Click += new System.EventHandler(this.QueryCZLogButton_Click);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(14, 12);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(324, 12);
			this.label30.TabIndex = 1;
			this.label30.Text = "单击按钮可获取所有的充值信息:";
			this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lvwCZLog
			// 
			this.lvwCZLog.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwCZLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwCZLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwCZLog.Location = new System.Drawing.Point(-2, 32);
			this.lvwCZLog.Name = "lvwCZLog";
			this.lvwCZLog.Size = new System.Drawing.Size(548, 314);
			this.lvwCZLog.TabIndex = 0;
			// 
			// pnlRate
			// 
			this.pnlRate.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlRate.Controls.Add(this.QueryAllRateButton);
			this.pnlRate.Controls.Add(this.label29);
			this.pnlRate.Controls.Add(this.QueryRateButton);
			this.pnlRate.Controls.Add(this.txtAreaName);
			this.pnlRate.Controls.Add(this.label12);
			this.pnlRate.Controls.Add(this.txtAreaNo);
			this.pnlRate.Controls.Add(this.label11);
			this.pnlRate.Controls.Add(this.lvwRate);
			this.pnlRate.Location = new System.Drawing.Point(60, -150);
			this.pnlRate.Name = "pnlRate";
			this.pnlRate.Size = new System.Drawing.Size(524, 187);
			this.pnlRate.TabIndex = 22;
			// 
			// QueryAllRateButton
			// 
			this.QueryAllRateButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.QueryAllRateButton.ForeColor = System.Drawing.Color.Navy;
			this.QueryAllRateButton.Location = new System.Drawing.Point(436, 34);
			this.QueryAllRateButton.Name = "QueryAllRateButton";
			this.QueryAllRateButton.Size = new System.Drawing.Size(76, 24);
			this.QueryAllRateButton.TabIndex = 27;
			this.QueryAllRateButton.Text = "全部费率";
			this.QueryAllRateButton.Click += new System.EventHandler(this.QueryAllRateButton_Click);
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.Transparent;
			this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label29.ForeColor = System.Drawing.Color.Navy;
			this.label29.Location = new System.Drawing.Point(6, 12);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(510, 12);
			this.label29.TabIndex = 26;
			this.label29.Text = "请输入区号或地区名称的关键字查询费率";
			// 
			// QueryRateButton
			// 
			this.QueryRateButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.QueryRateButton.ForeColor = System.Drawing.Color.Navy;
			this.QueryRateButton.Location = new System.Drawing.Point(360, 34);
			this.QueryRateButton.Name = "QueryRateButton";
			this.QueryRateButton.Size = new System.Drawing.Size(68, 24);
			this.QueryRateButton.TabIndex = 25;
			this.QueryRateButton.Text = "查询";
			this.QueryRateButton.Click += new System.EventHandler(this.QueryRateButton_Click);
			// 
			// txtAreaName
			// 
			this.txtAreaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAreaName.Location = new System.Drawing.Point(104, 36);
			this.txtAreaName.Name = "txtAreaName";
			this.txtAreaName.Size = new System.Drawing.Size(70, 21);
			this.txtAreaName.TabIndex = 24;
			this.txtAreaName.Text = "";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label12.ForeColor = System.Drawing.Color.Navy;
			this.label12.Location = new System.Drawing.Point(10, 40);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(84, 12);
			this.label12.TabIndex = 23;
			this.label12.Text = "地区英文名:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtAreaNo
			// 
			this.txtAreaNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAreaNo.Location = new System.Drawing.Point(278, 36);
			this.txtAreaNo.Name = "txtAreaNo";
			this.txtAreaNo.Size = new System.Drawing.Size(70, 21);
			this.txtAreaNo.TabIndex = 22;
			this.txtAreaNo.Text = "";
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label11.ForeColor = System.Drawing.Color.Navy;
			this.label11.Location = new System.Drawing.Point(188, 40);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(84, 12);
			this.label11.TabIndex = 13;
			this.label11.Text = "区号:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lvwRate
			// 
			this.lvwRate.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwRate.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwRate.Location = new System.Drawing.Point(-2, 64);
			this.lvwRate.Name = "lvwRate";
			this.lvwRate.Size = new System.Drawing.Size(548, 282);
			this.lvwRate.TabIndex = 0;
			// 
			// pnlChannel
			// 
			this.pnlChannel.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlChannel.Controls.Add(this.MyChannelListButton);
			this.pnlChannel.Controls.Add(this.RentButton);
			this.pnlChannel.Controls.Add(this.label16);
			this.pnlChannel.Controls.Add(this.lvwChannel);
			this.pnlChannel.Location = new System.Drawing.Point(44, 428);
			this.pnlChannel.Name = "pnlChannel";
			this.pnlChannel.Size = new System.Drawing.Size(526, 268);
			this.pnlChannel.TabIndex = 23;
			// 
			// MyChannelListButton
			// 
			this.MyChannelListButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.MyChannelListButton.ForeColor = System.Drawing.Color.Navy;
			this.MyChannelListButton.Location = new System.Drawing.Point(348, 8);
			this.MyChannelListButton.Name = "MyChannelListButton";
			this.MyChannelListButton.Size = new System.Drawing.Size(75, 24);
			this.MyChannelListButton.TabIndex = 15;
			this.MyChannelListButton.Text = "我的频道";
			this.MyChannelListButton.Click += new System.EventHandler(this.MyChannelListButton_Click);
			// 
			// RentButton
			// 
			this.RentButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RentButton.ForeColor = System.Drawing.Color.Navy;
			this.RentButton.Location = new System.Drawing.Point(264, 8);
			this.RentButton.Name = "RentButton";
			this.RentButton.Size = new System.Drawing.Size(75, 24);
			this.RentButton.TabIndex = 14;
			this.RentButton.Text = "申请";
			this.RentButton.Click += new System.EventHandler(this.RentButton_Click);
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label16.ForeColor = System.Drawing.Color.Navy;
			this.label16.Location = new System.Drawing.Point(6, 14);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(246, 12);
			this.label16.TabIndex = 13;
			this.label16.Text = "目前,系统能够提供以下语音服务频道.";
			// 
			// lvwChannel
			// 
			this.lvwChannel.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwChannel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwChannel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwChannel.Location = new System.Drawing.Point(-2, 38);
			this.lvwChannel.Name = "lvwChannel";
			this.lvwChannel.Size = new System.Drawing.Size(548, 308);
			this.lvwChannel.TabIndex = 0;
			// 
			// pnlApply
			// 
			this.pnlApply.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlApply.Controls.Add(this.ChannelRetuButton);
			this.pnlApply.Controls.Add(this.AgreeButton);
			this.pnlApply.Controls.Add(this.rchChannel);
			this.pnlApply.Controls.Add(this.label13);
			this.pnlApply.Location = new System.Drawing.Point(-198, 324);
			this.pnlApply.Name = "pnlApply";
			this.pnlApply.Size = new System.Drawing.Size(230, 188);
			this.pnlApply.TabIndex = 24;
			// 
			// ChannelRetuButton
			// 
			this.ChannelRetuButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ChannelRetuButton.ForeColor = System.Drawing.Color.Navy;
			this.ChannelRetuButton.Location = new System.Drawing.Point(188, 316);
			this.ChannelRetuButton.Name = "ChannelRetuButton";
			this.ChannelRetuButton.TabIndex = 3;
			this.ChannelRetuButton.Text = "返回";
			this.ChannelRetuButton.Click += new System.EventHandler(this.ChannelRetuButton_Click);
			// 
			// AgreeButton
			// 
			this.AgreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.AgreeButton.ForeColor = System.Drawing.Color.Navy;
			this.AgreeButton.Location = new System.Drawing.Point(282, 316);
			this.AgreeButton.Name = "AgreeButton";
			this.AgreeButton.TabIndex = 2;
			this.AgreeButton.Text = "接受";
			this.AgreeButton.Click += new System.EventHandler(this.AgreeButton_Click);
			// 
			// rchChannel
			// 
			this.rchChannel.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchChannel.Location = new System.Drawing.Point(4, 28);
			this.rchChannel.Name = "rchChannel";
			this.rchChannel.ReadOnly = true;
			this.rchChannel.Size = new System.Drawing.Size(534, 282);
			this.rchChannel.TabIndex = 1;
			this.rchChannel.Text = "";
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.Navy;
			this.label13.Location = new System.Drawing.Point(42, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(360, 12);
			this.label13.TabIndex = 0;
			this.label13.Text = "远航通信语音频道租用协议";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlChannelTitle
			// 
			this.pnlChannelTitle.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlChannelTitle.Controls.Add(this.UpPicButton);
			this.pnlChannelTitle.Controls.Add(this.label42);
			this.pnlChannelTitle.Controls.Add(this.txtPresider);
			this.pnlChannelTitle.Controls.Add(this.label39);
			this.pnlChannelTitle.Controls.Add(this.ChoiceImageFileButton);
			this.pnlChannelTitle.Controls.Add(this.ExitChannelTitleButton);
			this.pnlChannelTitle.Controls.Add(this.RentChannelButton);
			this.pnlChannelTitle.Controls.Add(this.groupBox1);
			this.pnlChannelTitle.Controls.Add(this.txtImageFile);
			this.pnlChannelTitle.Controls.Add(this.label27);
			this.pnlChannelTitle.Controls.Add(this.txtSvrContent);
			this.pnlChannelTitle.Controls.Add(this.label26);
			this.pnlChannelTitle.Controls.Add(this.label25);
			this.pnlChannelTitle.Controls.Add(this.cboFee);
			this.pnlChannelTitle.Controls.Add(this.label24);
			this.pnlChannelTitle.Controls.Add(this.txtPassword1);
			this.pnlChannelTitle.Controls.Add(this.label22);
			this.pnlChannelTitle.Controls.Add(this.txtPassword);
			this.pnlChannelTitle.Controls.Add(this.label21);
			this.pnlChannelTitle.Controls.Add(this.txtCaption);
			this.pnlChannelTitle.Controls.Add(this.label20);
			this.pnlChannelTitle.Controls.Add(this.txtChannelTitle);
			this.pnlChannelTitle.Controls.Add(this.label18);
			this.pnlChannelTitle.Controls.Add(this.txtChannelName);
			this.pnlChannelTitle.Controls.Add(this.label17);
			this.pnlChannelTitle.Location = new System.Drawing.Point(-516, 216);
			this.pnlChannelTitle.Name = "pnlChannelTitle";
			this.pnlChannelTitle.Size = new System.Drawing.Size(540, 338);
			this.pnlChannelTitle.TabIndex = 25;
			// 
			// UpPicButton
			// 
			this.UpPicButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.UpPicButton.ForeColor = System.Drawing.Color.Navy;
			this.UpPicButton.Location = new System.Drawing.Point(372, 304);
			this.UpPicButton.Name = "UpPicButton";
			this.UpPicButton.Size = new System.Drawing.Size(75, 24);
			this.UpPicButton.TabIndex = 30;
			this.UpPicButton.Text = "重传图片";
			this.UpPicButton.Visible = false;
			// 
			// label42
			// 
			this.label42.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label42.ForeColor = System.Drawing.Color.Navy;
			this.label42.Location = new System.Drawing.Point(408, 268);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(122, 12);
			this.label42.TabIndex = 29;
			this.label42.Text = "140(宽)X180(高)";
			// 
			// txtPresider
			// 
			this.txtPresider.BackColor = System.Drawing.Color.White;
			this.txtPresider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPresider.Location = new System.Drawing.Point(126, 70);
			this.txtPresider.Name = "txtPresider";
			this.txtPresider.Size = new System.Drawing.Size(234, 21);
			this.txtPresider.TabIndex = 1;
			this.txtPresider.Text = "";
			// 
			// label39
			// 
			this.label39.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label39.ForeColor = System.Drawing.Color.Navy;
			this.label39.Location = new System.Drawing.Point(12, 74);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(104, 12);
			this.label39.TabIndex = 28;
			this.label39.Text = "主持人:";
			this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ChoiceImageFileButton
			// 
			this.ChoiceImageFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ChoiceImageFileButton.ForeColor = System.Drawing.Color.Navy;
			this.ChoiceImageFileButton.Location = new System.Drawing.Point(324, 262);
			this.ChoiceImageFileButton.Name = "ChoiceImageFileButton";
			this.ChoiceImageFileButton.Size = new System.Drawing.Size(75, 24);
			this.ChoiceImageFileButton.TabIndex = 8;
			this.ChoiceImageFileButton.Text = "选择文件";
			this.ChoiceImageFileButton.Click += new System.EventHandler(this.ChoiceImageFileButton_Click);
			// 
			// ExitChannelTitleButton
			// 
			this.ExitChannelTitleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitChannelTitleButton.ForeColor = System.Drawing.Color.Navy;
			this.ExitChannelTitleButton.Location = new System.Drawing.Point(186, 304);
			this.ExitChannelTitleButton.Name = "ExitChannelTitleButton";
			this.ExitChannelTitleButton.Size = new System.Drawing.Size(75, 24);
			this.ExitChannelTitleButton.TabIndex = 10;
			this.ExitChannelTitleButton.Text = "返回";
			this.ExitChannelTitleButton.Click += new System.EventHandler(this.ExitChannelTitleButton_Click);
			// 
			// RentChannelButton
			// 
			this.RentChannelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RentChannelButton.ForeColor = System.Drawing.Color.Navy;
			this.RentChannelButton.Location = new System.Drawing.Point(274, 304);
			this.RentChannelButton.Name = "RentChannelButton";
			this.RentChannelButton.Size = new System.Drawing.Size(75, 24);
			this.RentChannelButton.TabIndex = 9;
			this.RentChannelButton.Text = "租用";
			this.RentChannelButton.Click += new System.EventHandler(this.RentChannelButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(20, 292);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(504, 3);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			// 
			// txtImageFile
			// 
			this.txtImageFile.BackColor = System.Drawing.Color.White;
			this.txtImageFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtImageFile.Location = new System.Drawing.Point(126, 264);
			this.txtImageFile.Name = "txtImageFile";
			this.txtImageFile.Size = new System.Drawing.Size(192, 21);
			this.txtImageFile.TabIndex = 7;
			this.txtImageFile.Text = "";
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label27.ForeColor = System.Drawing.Color.Navy;
			this.label27.Location = new System.Drawing.Point(12, 268);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(104, 12);
			this.label27.TabIndex = 21;
			this.label27.Text = "上传图片:";
			this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtSvrContent
			// 
			this.txtSvrContent.BackColor = System.Drawing.Color.White;
			this.txtSvrContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSvrContent.Location = new System.Drawing.Point(126, 212);
			this.txtSvrContent.Multiline = true;
			this.txtSvrContent.Name = "txtSvrContent";
			this.txtSvrContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSvrContent.Size = new System.Drawing.Size(378, 44);
			this.txtSvrContent.TabIndex = 6;
			this.txtSvrContent.Text = "";
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label26.ForeColor = System.Drawing.Color.Navy;
			this.label26.Location = new System.Drawing.Point(12, 212);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 12);
			this.label26.TabIndex = 19;
			this.label26.Text = "服务内容:";
			this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label25.ForeColor = System.Drawing.Color.Navy;
			this.label25.Location = new System.Drawing.Point(236, 186);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(94, 12);
			this.label25.TabIndex = 18;
			this.label25.Text = "元/每分钟";
			// 
			// cboFee
			// 
			this.cboFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFee.Location = new System.Drawing.Point(126, 182);
			this.cboFee.MaxDropDownItems = 10;
			this.cboFee.Name = "cboFee";
			this.cboFee.Size = new System.Drawing.Size(106, 20);
			this.cboFee.TabIndex = 5;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label24.ForeColor = System.Drawing.Color.Navy;
			this.label24.Location = new System.Drawing.Point(12, 186);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(104, 12);
			this.label24.TabIndex = 16;
			this.label24.Text = "资费标准:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtPassword1
			// 
			this.txtPassword1.BackColor = System.Drawing.Color.White;
			this.txtPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassword1.Location = new System.Drawing.Point(126, 154);
			this.txtPassword1.Name = "txtPassword1";
			this.txtPassword1.PasswordChar = '*';
			this.txtPassword1.Size = new System.Drawing.Size(104, 21);
			this.txtPassword1.TabIndex = 4;
			this.txtPassword1.Text = "";
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label22.ForeColor = System.Drawing.Color.Navy;
			this.label22.Location = new System.Drawing.Point(12, 158);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(104, 12);
			this.label22.TabIndex = 14;
			this.label22.Text = "确认密码:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtPassword
			// 
			this.txtPassword.BackColor = System.Drawing.Color.White;
			this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassword.Location = new System.Drawing.Point(126, 126);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(104, 21);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label21.ForeColor = System.Drawing.Color.Navy;
			this.label21.Location = new System.Drawing.Point(12, 130);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(104, 12);
			this.label21.TabIndex = 12;
			this.label21.Text = "初始密码:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCaption
			// 
			this.txtCaption.BackColor = System.Drawing.Color.White;
			this.txtCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCaption.Location = new System.Drawing.Point(126, 98);
			this.txtCaption.Name = "txtCaption";
			this.txtCaption.Size = new System.Drawing.Size(234, 21);
			this.txtCaption.TabIndex = 2;
			this.txtCaption.Text = "";
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label20.ForeColor = System.Drawing.Color.Navy;
			this.label20.Location = new System.Drawing.Point(12, 102);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(104, 12);
			this.label20.TabIndex = 10;
			this.label20.Text = "服务主题:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtChannelTitle
			// 
			this.txtChannelTitle.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.txtChannelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtChannelTitle.Location = new System.Drawing.Point(126, 46);
			this.txtChannelTitle.Name = "txtChannelTitle";
			this.txtChannelTitle.ReadOnly = true;
			this.txtChannelTitle.Size = new System.Drawing.Size(234, 14);
			this.txtChannelTitle.TabIndex = 0;
			this.txtChannelTitle.Text = "栏目名称";
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label18.ForeColor = System.Drawing.Color.Navy;
			this.label18.Location = new System.Drawing.Point(12, 46);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(104, 12);
			this.label18.TabIndex = 8;
			this.label18.Text = "栏目名称:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtChannelName
			// 
			this.txtChannelName.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.txtChannelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtChannelName.Location = new System.Drawing.Point(126, 22);
			this.txtChannelName.Name = "txtChannelName";
			this.txtChannelName.ReadOnly = true;
			this.txtChannelName.Size = new System.Drawing.Size(234, 14);
			this.txtChannelName.TabIndex = 0;
			this.txtChannelName.Text = "频道名称";
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label17.ForeColor = System.Drawing.Color.Navy;
			this.label17.Location = new System.Drawing.Point(12, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(104, 12);
			this.label17.TabIndex = 6;
			this.label17.Text = "频道名称:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlCallTransfer
			// 
			this.pnlCallTransfer.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlCallTransfer.Controls.Add(this.label47);
			this.pnlCallTransfer.Controls.Add(this.label46);
			this.pnlCallTransfer.Controls.Add(this.groupBox5);
			this.pnlCallTransfer.Controls.Add(this.rchCallTransfer);
			this.pnlCallTransfer.Controls.Add(this.TransSetButton);
			this.pnlCallTransfer.Controls.Add(this.txtTransPhone);
			this.pnlCallTransfer.Controls.Add(this.label34);
			this.pnlCallTransfer.Location = new System.Drawing.Point(276, 462);
			this.pnlCallTransfer.Name = "pnlCallTransfer";
			this.pnlCallTransfer.Size = new System.Drawing.Size(558, 294);
			this.pnlCallTransfer.TabIndex = 26;
			// 
			// label47
			// 
			this.label47.BackColor = System.Drawing.Color.Transparent;
			this.label47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label47.ForeColor = System.Drawing.Color.Navy;
			this.label47.Location = new System.Drawing.Point(18, 276);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(516, 12);
			this.label47.TabIndex = 43;
			this.label47.Text = "手机设置方式:国家区号(不含0)+地区区号(不含0)+电话号码.如:862113800138000";
			this.label47.Visible = false;
			// 
			// label46
			// 
			this.label46.BackColor = System.Drawing.Color.Transparent;
			this.label46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label46.ForeColor = System.Drawing.Color.Navy;
			this.label46.Location = new System.Drawing.Point(18, 254);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(516, 12);
			this.label46.TabIndex = 42;
			this.label46.Text = "固话设置方式:国家区号(不含0)+地区区号(不含0)+电话号码.如:862112345678";
			this.label46.Visible = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(1, 166);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(542, 2);
			this.groupBox5.TabIndex = 41;
			this.groupBox5.TabStop = false;
			// 
			// rchCallTransfer
			// 
			this.rchCallTransfer.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchCallTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchCallTransfer.ForeColor = System.Drawing.Color.Navy;
			this.rchCallTransfer.Location = new System.Drawing.Point(3, 6);
			this.rchCallTransfer.Name = "rchCallTransfer";
			this.rchCallTransfer.ReadOnly = true;
			this.rchCallTransfer.Size = new System.Drawing.Size(536, 156);
			this.rchCallTransfer.TabIndex = 40;
			this.rchCallTransfer.Text = "设置说明";
			// 
			// TransSetButton
			// 
			this.TransSetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.TransSetButton.ForeColor = System.Drawing.Color.Navy;
			this.TransSetButton.Location = new System.Drawing.Point(208, 218);
			this.TransSetButton.Name = "TransSetButton";
			this.TransSetButton.Size = new System.Drawing.Size(75, 26);
			this.TransSetButton.TabIndex = 24;
			this.TransSetButton.Text = "设置";
			this.TransSetButton.Click += new System.EventHandler(this.TransSetButton_Click);
			// 
			// txtTransPhone
			// 
			this.txtTransPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTransPhone.Location = new System.Drawing.Point(202, 188);
			this.txtTransPhone.Name = "txtTransPhone";
			this.txtTransPhone.Size = new System.Drawing.Size(128, 21);
			this.txtTransPhone.TabIndex = 23;
			this.txtTransPhone.Text = "";
			// 
			// label34
			// 
			this.label34.BackColor = System.Drawing.Color.Transparent;
			this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label34.ForeColor = System.Drawing.Color.Navy;
			this.label34.Location = new System.Drawing.Point(70, 192);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(128, 12);
			this.label34.TabIndex = 14;
			this.label34.Text = "呼叫转移号码:";
			this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlMobile
			// 
			this.pnlMobile.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlMobile.Controls.Add(this.groupBox4);
			this.pnlMobile.Controls.Add(this.rchMobileRebind);
			this.pnlMobile.Controls.Add(this.MobileBindButton);
			this.pnlMobile.Controls.Add(this.txtMobileBind);
			this.pnlMobile.Controls.Add(this.label45);
			this.pnlMobile.Location = new System.Drawing.Point(-268, 152);
			this.pnlMobile.Name = "pnlMobile";
			this.pnlMobile.Size = new System.Drawing.Size(314, 158);
			this.pnlMobile.TabIndex = 27;
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(1, 180);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(542, 2);
			this.groupBox4.TabIndex = 39;
			this.groupBox4.TabStop = false;
			// 
			// rchMobileRebind
			// 
			this.rchMobileRebind.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchMobileRebind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchMobileRebind.ForeColor = System.Drawing.Color.Navy;
			this.rchMobileRebind.Location = new System.Drawing.Point(4, 4);
			this.rchMobileRebind.Name = "rchMobileRebind";
			this.rchMobileRebind.ReadOnly = true;
			this.rchMobileRebind.Size = new System.Drawing.Size(536, 170);
			this.rchMobileRebind.TabIndex = 38;
			this.rchMobileRebind.Text = "设置说明";
			// 
			// MobileBindButton
			// 
			this.MobileBindButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.MobileBindButton.ForeColor = System.Drawing.Color.Navy;
			this.MobileBindButton.Location = new System.Drawing.Point(216, 246);
			this.MobileBindButton.Name = "MobileBindButton";
			this.MobileBindButton.Size = new System.Drawing.Size(75, 26);
			this.MobileBindButton.TabIndex = 24;
			this.MobileBindButton.Text = "设置";
			this.MobileBindButton.Click += new System.EventHandler(this.MobileBindButton_Click);
			// 
			// txtMobileBind
			// 
			this.txtMobileBind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMobileBind.Location = new System.Drawing.Point(232, 204);
			this.txtMobileBind.Name = "txtMobileBind";
			this.txtMobileBind.Size = new System.Drawing.Size(128, 21);
			this.txtMobileBind.TabIndex = 23;
			this.txtMobileBind.Text = "";
			// 
			// label45
			// 
			this.label45.BackColor = System.Drawing.Color.Transparent;
			this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label45.ForeColor = System.Drawing.Color.Navy;
			this.label45.Location = new System.Drawing.Point(90, 208);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(138, 12);
			this.label45.TabIndex = 14;
			this.label45.Text = "手机号码:";
			this.label45.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlSMSNotify
			// 
			this.pnlSMSNotify.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlSMSNotify.Controls.Add(this.groupBox3);
			this.pnlSMSNotify.Controls.Add(this.rchSMSNotify);
			this.pnlSMSNotify.Controls.Add(this.chkItem3);
			this.pnlSMSNotify.Controls.Add(this.chkItem2);
			this.pnlSMSNotify.Controls.Add(this.chkItem1);
			this.pnlSMSNotify.Controls.Add(this.SMSNotifyButton);
			this.pnlSMSNotify.Controls.Add(this.txtMobileNo);
			this.pnlSMSNotify.Controls.Add(this.label56);
			this.pnlSMSNotify.Location = new System.Drawing.Point(-700, 128);
			this.pnlSMSNotify.Name = "pnlSMSNotify";
			this.pnlSMSNotify.Size = new System.Drawing.Size(366, 260);
			this.pnlSMSNotify.TabIndex = 28;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(1, 114);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(542, 2);
			this.groupBox3.TabIndex = 38;
			this.groupBox3.TabStop = false;
			// 
			// rchSMSNotify
			// 
			this.rchSMSNotify.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchSMSNotify.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchSMSNotify.ForeColor = System.Drawing.Color.Navy;
			this.rchSMSNotify.Location = new System.Drawing.Point(4, 4);
			this.rchSMSNotify.Name = "rchSMSNotify";
			this.rchSMSNotify.ReadOnly = true;
			this.rchSMSNotify.Size = new System.Drawing.Size(536, 106);
			this.rchSMSNotify.TabIndex = 37;
			this.rchSMSNotify.Text = "设置说明";
			// 
			// chkItem3
			// 
			this.chkItem3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkItem3.ForeColor = System.Drawing.Color.Navy;
			this.chkItem3.Location = new System.Drawing.Point(320, 166);
			this.chkItem3.Name = "chkItem3";
			this.chkItem3.Size = new System.Drawing.Size(80, 20);
			this.chkItem3.TabIndex = 36;
			this.chkItem3.Text = "无人接听";
			// 
			// chkItem2
			// 
			this.chkItem2.Checked = true;
			this.chkItem2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkItem2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkItem2.ForeColor = System.Drawing.Color.Navy;
			this.chkItem2.Location = new System.Drawing.Point(226, 164);
			this.chkItem2.Name = "chkItem2";
			this.chkItem2.Size = new System.Drawing.Size(88, 20);
			this.chkItem2.TabIndex = 35;
			this.chkItem2.Text = "占线";
			// 
			// chkItem1
			// 
			this.chkItem1.Checked = true;
			this.chkItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkItem1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkItem1.ForeColor = System.Drawing.Color.Navy;
			this.chkItem1.Location = new System.Drawing.Point(126, 164);
			this.chkItem1.Name = "chkItem1";
			this.chkItem1.Size = new System.Drawing.Size(88, 20);
			this.chkItem1.TabIndex = 34;
			this.chkItem1.Text = "不在线";
			// 
			// SMSNotifyButton
			// 
			this.SMSNotifyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SMSNotifyButton.ForeColor = System.Drawing.Color.Navy;
			this.SMSNotifyButton.Location = new System.Drawing.Point(220, 194);
			this.SMSNotifyButton.Name = "SMSNotifyButton";
			this.SMSNotifyButton.Size = new System.Drawing.Size(75, 26);
			this.SMSNotifyButton.TabIndex = 24;
			this.SMSNotifyButton.Text = "设置";
			this.SMSNotifyButton.Click += new System.EventHandler(this.SMSNotifyButton_Click);
			// 
			// txtMobileNo
			// 
			this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMobileNo.Location = new System.Drawing.Point(224, 130);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(128, 21);
			this.txtMobileNo.TabIndex = 23;
			this.txtMobileNo.Text = "";
			// 
			// label56
			// 
			this.label56.BackColor = System.Drawing.Color.Transparent;
			this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label56.ForeColor = System.Drawing.Color.Navy;
			this.label56.Location = new System.Drawing.Point(82, 134);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(138, 12);
			this.label56.TabIndex = 14;
			this.label56.Text = "手机号码:";
			this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlEdtPassword
			// 
			this.pnlEdtPassword.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlEdtPassword.Controls.Add(this.groupBox6);
			this.pnlEdtPassword.Controls.Add(this.rchEditPassword);
			this.pnlEdtPassword.Controls.Add(this.txtOldPwd);
			this.pnlEdtPassword.Controls.Add(this.label52);
			this.pnlEdtPassword.Controls.Add(this.txtNewPwd2);
			this.pnlEdtPassword.Controls.Add(this.label48);
			this.pnlEdtPassword.Controls.Add(this.SetPasswordButton);
			this.pnlEdtPassword.Controls.Add(this.txtNewPwd1);
			this.pnlEdtPassword.Controls.Add(this.label51);
			this.pnlEdtPassword.Location = new System.Drawing.Point(-882, 100);
			this.pnlEdtPassword.Name = "pnlEdtPassword";
			this.pnlEdtPassword.Size = new System.Drawing.Size(451, 286);
			this.pnlEdtPassword.TabIndex = 29;
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(1, 82);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(542, 3);
			this.groupBox6.TabIndex = 32;
			this.groupBox6.TabStop = false;
			// 
			// rchEditPassword
			// 
			this.rchEditPassword.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchEditPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchEditPassword.ForeColor = System.Drawing.Color.Navy;
			this.rchEditPassword.Location = new System.Drawing.Point(6, 6);
			this.rchEditPassword.Name = "rchEditPassword";
			this.rchEditPassword.ReadOnly = true;
			this.rchEditPassword.Size = new System.Drawing.Size(533, 68);
			this.rchEditPassword.TabIndex = 31;
			this.rchEditPassword.Text = "提示信息";
			// 
			// txtOldPwd
			// 
			this.txtOldPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtOldPwd.Location = new System.Drawing.Point(224, 94);
			this.txtOldPwd.Name = "txtOldPwd";
			this.txtOldPwd.PasswordChar = '*';
			this.txtOldPwd.Size = new System.Drawing.Size(128, 21);
			this.txtOldPwd.TabIndex = 1;
			this.txtOldPwd.Text = "";
			// 
			// label52
			// 
			this.label52.BackColor = System.Drawing.Color.Transparent;
			this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label52.ForeColor = System.Drawing.Color.Navy;
			this.label52.Location = new System.Drawing.Point(82, 98);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(138, 12);
			this.label52.TabIndex = 29;
			this.label52.Text = "原 密 码:";
			this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtNewPwd2
			// 
			this.txtNewPwd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNewPwd2.Location = new System.Drawing.Point(224, 158);
			this.txtNewPwd2.Name = "txtNewPwd2";
			this.txtNewPwd2.PasswordChar = '*';
			this.txtNewPwd2.Size = new System.Drawing.Size(128, 21);
			this.txtNewPwd2.TabIndex = 3;
			this.txtNewPwd2.Text = "";
			// 
			// label48
			// 
			this.label48.BackColor = System.Drawing.Color.Transparent;
			this.label48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label48.ForeColor = System.Drawing.Color.Navy;
			this.label48.Location = new System.Drawing.Point(82, 162);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(138, 12);
			this.label48.TabIndex = 27;
			this.label48.Text = "确认密码:";
			this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SetPasswordButton
			// 
			this.SetPasswordButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SetPasswordButton.ForeColor = System.Drawing.Color.Navy;
			this.SetPasswordButton.Location = new System.Drawing.Point(220, 196);
			this.SetPasswordButton.Name = "SetPasswordButton";
			this.SetPasswordButton.Size = new System.Drawing.Size(75, 26);
			this.SetPasswordButton.TabIndex = 24;
			this.SetPasswordButton.Text = "设置";
			this.SetPasswordButton.Click += new System.EventHandler(this.SetPasswordButton_Click);
			// 
			// txtNewPwd1
			// 
			this.txtNewPwd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNewPwd1.Location = new System.Drawing.Point(224, 126);
			this.txtNewPwd1.Name = "txtNewPwd1";
			this.txtNewPwd1.PasswordChar = '*';
			this.txtNewPwd1.Size = new System.Drawing.Size(128, 21);
			this.txtNewPwd1.TabIndex = 2;
			this.txtNewPwd1.Text = "";
			// 
			// label51
			// 
			this.label51.BackColor = System.Drawing.Color.Transparent;
			this.label51.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label51.ForeColor = System.Drawing.Color.Navy;
			this.label51.Location = new System.Drawing.Point(82, 130);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(138, 12);
			this.label51.TabIndex = 14;
			this.label51.Text = "新 密 码:";
			this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlMeetBook
			// 
			this.pnlMeetBook.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlMeetBook.Controls.Add(this.RemoveMobileButton);
			this.pnlMeetBook.Controls.Add(this.AddMobileButton);
			this.pnlMeetBook.Controls.Add(this.RemovePhoneButton);
			this.pnlMeetBook.Controls.Add(this.AddPhoneButton);
			this.pnlMeetBook.Controls.Add(this.BookOKButton);
			this.pnlMeetBook.Controls.Add(this.lstSMSNo);
			this.pnlMeetBook.Controls.Add(this.txtSMSNo);
			this.pnlMeetBook.Controls.Add(this.label61);
			this.pnlMeetBook.Controls.Add(this.txtUserNo);
			this.pnlMeetBook.Controls.Add(this.lstUserNo);
			this.pnlMeetBook.Controls.Add(this.label60);
			this.pnlMeetBook.Controls.Add(this.groupBox2);
			this.pnlMeetBook.Controls.Add(this.txtMeetTitle);
			this.pnlMeetBook.Controls.Add(this.label59);
			this.pnlMeetBook.Controls.Add(this.cboTime);
			this.pnlMeetBook.Controls.Add(this.label58);
			this.pnlMeetBook.Controls.Add(this.dtpBookDate);
			this.pnlMeetBook.Controls.Add(this.label57);
			this.pnlMeetBook.Controls.Add(this.rchMeetPrompt);
			this.pnlMeetBook.Location = new System.Drawing.Point(-542, 122);
			this.pnlMeetBook.Name = "pnlMeetBook";
			this.pnlMeetBook.Size = new System.Drawing.Size(504, 352);
			this.pnlMeetBook.TabIndex = 30;
			this.pnlMeetBook.Visible = false;
			// 
			// RemoveMobileButton
			// 
			this.RemoveMobileButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RemoveMobileButton.Location = new System.Drawing.Point(322, 212);
			this.RemoveMobileButton.Name = "RemoveMobileButton";
			this.RemoveMobileButton.Size = new System.Drawing.Size(58, 23);
			this.RemoveMobileButton.TabIndex = 18;
			this.RemoveMobileButton.Text = "移出";
			this.RemoveMobileButton.Click += new System.EventHandler(this.RemoveMobileButton_Click);
			// 
			// AddMobileButton
			// 
			this.AddMobileButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.AddMobileButton.Location = new System.Drawing.Point(322, 180);
			this.AddMobileButton.Name = "AddMobileButton";
			this.AddMobileButton.Size = new System.Drawing.Size(58, 23);
			this.AddMobileButton.TabIndex = 17;
			this.AddMobileButton.Text = "增加";
			this.AddMobileButton.Click += new System.EventHandler(this.AddMobileButton_Click);
			// 
			// RemovePhoneButton
			// 
			this.RemovePhoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RemovePhoneButton.Location = new System.Drawing.Point(64, 212);
			this.RemovePhoneButton.Name = "RemovePhoneButton";
			this.RemovePhoneButton.Size = new System.Drawing.Size(58, 23);
			this.RemovePhoneButton.TabIndex = 16;
			this.RemovePhoneButton.Text = "移出";
			this.RemovePhoneButton.Click += new System.EventHandler(this.RemovePhoneButton_Click);
			// 
			// AddPhoneButton
			// 
			this.AddPhoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.AddPhoneButton.Location = new System.Drawing.Point(64, 180);
			this.AddPhoneButton.Name = "AddPhoneButton";
			this.AddPhoneButton.Size = new System.Drawing.Size(58, 23);
			this.AddPhoneButton.TabIndex = 15;
			this.AddPhoneButton.Text = "增加";
			this.AddPhoneButton.Click += new System.EventHandler(this.AddPhoneButton_Click);
			// 
			// BookOKButton
			// 
			this.BookOKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BookOKButton.Location = new System.Drawing.Point(235, 312);
			this.BookOKButton.Name = "BookOKButton";
			this.BookOKButton.TabIndex = 14;
			this.BookOKButton.Text = "确定";
			this.BookOKButton.Click += new System.EventHandler(this.BookOKButton_Click);
			// 
			// lstSMSNo
			// 
			this.lstSMSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstSMSNo.ItemHeight = 12;
			this.lstSMSNo.Location = new System.Drawing.Point(390, 160);
			this.lstSMSNo.Name = "lstSMSNo";
			this.lstSMSNo.Size = new System.Drawing.Size(126, 98);
			this.lstSMSNo.TabIndex = 13;
			this.lstSMSNo.DoubleClick += new System.EventHandler(this.lstSMSNo_DoubleClick);
			// 
			// txtSMSNo
			// 
			this.txtSMSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSMSNo.Location = new System.Drawing.Point(390, 132);
			this.txtSMSNo.Name = "txtSMSNo";
			this.txtSMSNo.Size = new System.Drawing.Size(126, 21);
			this.txtSMSNo.TabIndex = 12;
			this.txtSMSNo.Text = "";
			this.txtSMSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMSNo_KeyPress);
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(270, 136);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(110, 12);
			this.label61.TabIndex = 11;
			this.label61.Text = "短信通知手机号码:";
			this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtUserNo
			// 
			this.txtUserNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtUserNo.Location = new System.Drawing.Point(136, 132);
			this.txtUserNo.Name = "txtUserNo";
			this.txtUserNo.Size = new System.Drawing.Size(126, 21);
			this.txtUserNo.TabIndex = 10;
			this.txtUserNo.Text = "";
			this.txtUserNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserNo_KeyPress);
			// 
			// lstUserNo
			// 
			this.lstUserNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstUserNo.ItemHeight = 12;
			this.lstUserNo.Location = new System.Drawing.Point(136, 160);
			this.lstUserNo.Name = "lstUserNo";
			this.lstUserNo.Size = new System.Drawing.Size(126, 98);
			this.lstUserNo.TabIndex = 9;
			this.lstUserNo.DoubleClick += new System.EventHandler(this.lstUserNo_DoubleClick);
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(12, 136);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(110, 12);
			this.label60.TabIndex = 8;
			this.label60.Text = "网外电话号码:";
			this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(1, 94);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(542, 2);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			// 
			// txtMeetTitle
			// 
			this.txtMeetTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMeetTitle.Location = new System.Drawing.Point(136, 264);
			this.txtMeetTitle.Multiline = true;
			this.txtMeetTitle.Name = "txtMeetTitle";
			this.txtMeetTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMeetTitle.Size = new System.Drawing.Size(380, 40);
			this.txtMeetTitle.TabIndex = 6;
			this.txtMeetTitle.Text = "";
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(12, 264);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(110, 12);
			this.label59.TabIndex = 5;
			this.label59.Text = "会议主题:";
			this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboTime
			// 
			this.cboTime.BackColor = System.Drawing.Color.White;
			this.cboTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTime.Location = new System.Drawing.Point(390, 104);
			this.cboTime.Name = "cboTime";
			this.cboTime.Size = new System.Drawing.Size(62, 20);
			this.cboTime.TabIndex = 4;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(282, 108);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(98, 12);
			this.label58.TabIndex = 3;
			this.label58.Text = "时长(小时):";
			this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtpBookDate
			// 
			this.dtpBookDate.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dtpBookDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBookDate.Location = new System.Drawing.Point(136, 104);
			this.dtpBookDate.Name = "dtpBookDate";
			this.dtpBookDate.Size = new System.Drawing.Size(128, 21);
			this.dtpBookDate.TabIndex = 2;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(12, 108);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(110, 12);
			this.label57.TabIndex = 1;
			this.label57.Text = "预约时间:";
			this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// rchMeetPrompt
			// 
			this.rchMeetPrompt.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchMeetPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchMeetPrompt.ForeColor = System.Drawing.Color.Navy;
			this.rchMeetPrompt.Location = new System.Drawing.Point(7, 6);
			this.rchMeetPrompt.Name = "rchMeetPrompt";
			this.rchMeetPrompt.ReadOnly = true;
			this.rchMeetPrompt.Size = new System.Drawing.Size(530, 84);
			this.rchMeetPrompt.TabIndex = 0;
			this.rchMeetPrompt.Text = "提示信息";
			// 
			// pnlMeetBookLog
			// 
			this.pnlMeetBookLog.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlMeetBookLog.Controls.Add(this.label62);
			this.pnlMeetBookLog.Controls.Add(this.lvwMeetBookLog);
			this.pnlMeetBookLog.Location = new System.Drawing.Point(-506, 154);
			this.pnlMeetBookLog.Name = "pnlMeetBookLog";
			this.pnlMeetBookLog.Size = new System.Drawing.Size(192, 98);
			this.pnlMeetBookLog.TabIndex = 31;
			this.pnlMeetBookLog.Visible = false;
			// 
			// label62
			// 
			this.label62.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label62.ForeColor = System.Drawing.Color.Navy;
			this.label62.Location = new System.Drawing.Point(6, 8);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(322, 12);
			this.label62.TabIndex = 3;
			this.label62.Text = "电话会议预约清单";
			// 
			// lvwMeetBookLog
			// 
			this.lvwMeetBookLog.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwMeetBookLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwMeetBookLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwMeetBookLog.Location = new System.Drawing.Point(-2, 28);
			this.lvwMeetBookLog.Name = "lvwMeetBookLog";
			this.lvwMeetBookLog.Size = new System.Drawing.Size(548, 318);
			this.lvwMeetBookLog.TabIndex = 0;
			// 
			// pnlSMSSend
			// 
			this.pnlSMSSend.BackColor = System.Drawing.Color.Transparent;
			this.pnlSMSSend.Controls.Add(this.label44);
			this.pnlSMSSend.Controls.Add(this.EditUserButton);
			this.pnlSMSSend.Controls.Add(this.EditButton);
			this.pnlSMSSend.Controls.Add(this.lvwSMSGroupUser);
			this.pnlSMSSend.Controls.Add(this.lvwSMSGroup);
			this.pnlSMSSend.Controls.Add(this.RemoveGroupUserButton);
			this.pnlSMSSend.Controls.Add(this.AddGroupUserButton);
			this.pnlSMSSend.Controls.Add(this.labGroupUser);
			this.pnlSMSSend.Controls.Add(this.RemoveSMSGroupButton);
			this.pnlSMSSend.Controls.Add(this.AddSMSGroupButton);
			this.pnlSMSSend.Controls.Add(this.label37);
			this.pnlSMSSend.Controls.Add(this.ResetSMSButton);
			this.pnlSMSSend.Controls.Add(this.groupBox9);
			this.pnlSMSSend.Controls.Add(this.labSMSPrompt);
			this.pnlSMSSend.Controls.Add(this.txtContent);
			this.pnlSMSSend.Controls.Add(this.label35);
			this.pnlSMSSend.Controls.Add(this.SendSMSButton);
			this.pnlSMSSend.Controls.Add(this.txtSendNo);
			this.pnlSMSSend.Controls.Add(this.label33);
			this.pnlSMSSend.Controls.Add(this.groupBox8);
			this.pnlSMSSend.Controls.Add(this.label31);
			this.pnlSMSSend.Controls.Add(this.txtBalance);
			this.pnlSMSSend.Controls.Add(this.label28);
			this.pnlSMSSend.Location = new System.Drawing.Point(-500, 168);
			this.pnlSMSSend.Name = "pnlSMSSend";
			this.pnlSMSSend.Size = new System.Drawing.Size(528, 336);
			this.pnlSMSSend.TabIndex = 32;
			this.pnlSMSSend.Visible = false;
			// 
			// label44
			// 
			this.label44.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label44.ForeColor = System.Drawing.Color.Navy;
			this.label44.Location = new System.Drawing.Point(340, 34);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(242, 12);
			this.label44.TabIndex = 55;
			this.label44.Text = "只能输入VIP号码";
			// 
			// EditUserButton
			// 
			this.EditUserButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.EditUserButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.EditUserButton.Location = new System.Drawing.Point(450, 308);
			this.EditUserButton.Name = "EditUserButton";
			this.EditUserButton.Size = new System.Drawing.Size(58, 22);
			this.EditUserButton.TabIndex = 54;
			this.EditUserButton.Text = "编辑";
			this.EditUserButton.Click += new System.EventHandler(this.EditUserButton_Click);
			// 
			// EditButton
			// 
			this.EditButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.EditButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.EditButton.Location = new System.Drawing.Point(150, 308);
			this.EditButton.Name = "EditButton";
			this.EditButton.Size = new System.Drawing.Size(58, 22);
			this.EditButton.TabIndex = 53;
			this.EditButton.Text = "编辑";
			this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
			// 
			// lvwSMSGroupUser
			// 
			this.lvwSMSGroupUser.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwSMSGroupUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwSMSGroupUser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwSMSGroupUser.Location = new System.Drawing.Point(358, 188);
			this.lvwSMSGroupUser.Name = "lvwSMSGroupUser";
			this.lvwSMSGroupUser.Size = new System.Drawing.Size(232, 112);
			this.lvwSMSGroupUser.TabIndex = 52;
			this.lvwSMSGroupUser.DoubleClick += new System.EventHandler(this.lvwSMSGroupUser_DoubleClick);
			// 
			// lvwSMSGroup
			// 
			this.lvwSMSGroup.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwSMSGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwSMSGroup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwSMSGroup.Location = new System.Drawing.Point(80, 188);
			this.lvwSMSGroup.MultiSelect = false;
			this.lvwSMSGroup.Name = "lvwSMSGroup";
			this.lvwSMSGroup.Size = new System.Drawing.Size(198, 112);
			this.lvwSMSGroup.TabIndex = 51;
			this.lvwSMSGroup.DoubleClick += new System.EventHandler(this.lvwSMSGroup_DoubleClick);
			this.lvwSMSGroup.SelectedIndexChanged += new System.EventHandler(this.lvwSMSGroup_SelectedIndexChanged);
			// 
			// RemoveGroupUserButton
			// 
			this.RemoveGroupUserButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.RemoveGroupUserButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RemoveGroupUserButton.Location = new System.Drawing.Point(516, 308);
			this.RemoveGroupUserButton.Name = "RemoveGroupUserButton";
			this.RemoveGroupUserButton.Size = new System.Drawing.Size(58, 22);
			this.RemoveGroupUserButton.TabIndex = 50;
			this.RemoveGroupUserButton.Text = "删除";
			this.RemoveGroupUserButton.Click += new System.EventHandler(this.RemoveGroupUserButton_Click);
			// 
			// AddGroupUserButton
			// 
			this.AddGroupUserButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.AddGroupUserButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.AddGroupUserButton.Location = new System.Drawing.Point(382, 308);
			this.AddGroupUserButton.Name = "AddGroupUserButton";
			this.AddGroupUserButton.Size = new System.Drawing.Size(58, 22);
			this.AddGroupUserButton.TabIndex = 49;
			this.AddGroupUserButton.Text = "增加";
			this.AddGroupUserButton.Click += new System.EventHandler(this.AddGroupUserButton_Click);
			// 
			// labGroupUser
			// 
			this.labGroupUser.ForeColor = System.Drawing.Color.Navy;
			this.labGroupUser.Location = new System.Drawing.Point(358, 168);
			this.labGroupUser.Name = "labGroupUser";
			this.labGroupUser.Size = new System.Drawing.Size(232, 12);
			this.labGroupUser.TabIndex = 47;
			this.labGroupUser.Text = "组用户";
			this.labGroupUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// RemoveSMSGroupButton
			// 
			this.RemoveSMSGroupButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.RemoveSMSGroupButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RemoveSMSGroupButton.Location = new System.Drawing.Point(216, 308);
			this.RemoveSMSGroupButton.Name = "RemoveSMSGroupButton";
			this.RemoveSMSGroupButton.Size = new System.Drawing.Size(58, 22);
			this.RemoveSMSGroupButton.TabIndex = 46;
			this.RemoveSMSGroupButton.Text = "删除";
			this.RemoveSMSGroupButton.Click += new System.EventHandler(this.RemoveSMSGroupButton_Click);
			// 
			// AddSMSGroupButton
			// 
			this.AddSMSGroupButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.AddSMSGroupButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.AddSMSGroupButton.Location = new System.Drawing.Point(84, 308);
			this.AddSMSGroupButton.Name = "AddSMSGroupButton";
			this.AddSMSGroupButton.Size = new System.Drawing.Size(58, 22);
			this.AddSMSGroupButton.TabIndex = 45;
			this.AddSMSGroupButton.Text = "增加";
			this.AddSMSGroupButton.Click += new System.EventHandler(this.AddSMSGroupButton_Click);
			// 
			// label37
			// 
			this.label37.ForeColor = System.Drawing.Color.Navy;
			this.label37.Location = new System.Drawing.Point(80, 168);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(198, 12);
			this.label37.TabIndex = 43;
			this.label37.Text = "短信组";
			this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ResetSMSButton
			// 
			this.ResetSMSButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.ResetSMSButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ResetSMSButton.Location = new System.Drawing.Point(508, 130);
			this.ResetSMSButton.Name = "ResetSMSButton";
			this.ResetSMSButton.TabIndex = 4;
			this.ResetSMSButton.Text = "重填";
			this.ResetSMSButton.Click += new System.EventHandler(this.ResetSMSButton_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(4, 156);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(674, 3);
			this.groupBox9.TabIndex = 41;
			this.groupBox9.TabStop = false;
			// 
			// labSMSPrompt
			// 
			this.labSMSPrompt.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.labSMSPrompt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labSMSPrompt.ForeColor = System.Drawing.Color.Navy;
			this.labSMSPrompt.Location = new System.Drawing.Point(226, 110);
			this.labSMSPrompt.Name = "labSMSPrompt";
			this.labSMSPrompt.Size = new System.Drawing.Size(354, 12);
			this.labSMSPrompt.TabIndex = 40;
			this.labSMSPrompt.Text = "内容请控制在70个字以内.";
			this.labSMSPrompt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtContent
			// 
			this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtContent.Location = new System.Drawing.Point(220, 58);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.Size = new System.Drawing.Size(364, 46);
			this.txtContent.TabIndex = 2;
			this.txtContent.Text = "";
			this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
			// 
			// label35
			// 
			this.label35.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label35.ForeColor = System.Drawing.Color.Navy;
			this.label35.Location = new System.Drawing.Point(100, 60);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(114, 12);
			this.label35.TabIndex = 38;
			this.label35.Text = "发送内容:";
			this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SendSMSButton
			// 
			this.SendSMSButton.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.SendSMSButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SendSMSButton.Location = new System.Drawing.Point(424, 130);
			this.SendSMSButton.Name = "SendSMSButton";
			this.SendSMSButton.TabIndex = 3;
			this.SendSMSButton.Text = "发送";
			this.SendSMSButton.Click += new System.EventHandler(this.SendSMSButton_Click);
			// 
			// txtSendNo
			// 
			this.txtSendNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSendNo.Location = new System.Drawing.Point(220, 30);
			this.txtSendNo.Name = "txtSendNo";
			this.txtSendNo.Size = new System.Drawing.Size(114, 21);
			this.txtSendNo.TabIndex = 1;
			this.txtSendNo.Text = "";
			// 
			// label33
			// 
			this.label33.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label33.ForeColor = System.Drawing.Color.Navy;
			this.label33.Location = new System.Drawing.Point(100, 34);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(114, 12);
			this.label33.TabIndex = 35;
			this.label33.Text = "发送目的地:";
			this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(148, 18);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(520, 3);
			this.groupBox8.TabIndex = 34;
			this.groupBox8.TabStop = false;
			this.groupBox8.Visible = false;
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label31.ForeColor = System.Drawing.Color.Navy;
			this.label31.Location = new System.Drawing.Point(332, 2);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(50, 12);
			this.label31.TabIndex = 32;
			this.label31.Text = "元";
			this.label31.Visible = false;
			// 
			// txtBalance
			// 
			this.txtBalance.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBalance.Location = new System.Drawing.Point(260, 1);
			this.txtBalance.Name = "txtBalance";
			this.txtBalance.Size = new System.Drawing.Size(68, 14);
			this.txtBalance.TabIndex = 31;
			this.txtBalance.Text = "";
			this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBalance.Visible = false;
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label28.ForeColor = System.Drawing.Color.Navy;
			this.label28.Location = new System.Drawing.Point(160, 2);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(94, 12);
			this.label28.TabIndex = 30;
			this.label28.Text = "余额:";
			this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label28.Visible = false;
			// 
			// pnlMyChannel
			// 
			this.pnlMyChannel.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlMyChannel.Controls.Add(this.ChannelRestButton);
			this.pnlMyChannel.Controls.Add(this.ChannelStartButton);
			this.pnlMyChannel.Controls.Add(this.ChannelListButton);
			this.pnlMyChannel.Controls.Add(this.label40);
			this.pnlMyChannel.Controls.Add(this.lvwMyChannel);
			this.pnlMyChannel.Location = new System.Drawing.Point(-68, 534);
			this.pnlMyChannel.Name = "pnlMyChannel";
			this.pnlMyChannel.Size = new System.Drawing.Size(320, 118);
			this.pnlMyChannel.TabIndex = 33;
			// 
			// ChannelRestButton
			// 
			this.ChannelRestButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ChannelRestButton.ForeColor = System.Drawing.Color.Navy;
			this.ChannelRestButton.Location = new System.Drawing.Point(388, 8);
			this.ChannelRestButton.Name = "ChannelRestButton";
			this.ChannelRestButton.Size = new System.Drawing.Size(75, 24);
			this.ChannelRestButton.TabIndex = 16;
			this.ChannelRestButton.Text = "休眠";
			this.ChannelRestButton.Click += new System.EventHandler(this.ChannelRestButton_Click);
			// 
			// ChannelStartButton
			// 
			this.ChannelStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ChannelStartButton.ForeColor = System.Drawing.Color.Navy;
			this.ChannelStartButton.Location = new System.Drawing.Point(306, 8);
			this.ChannelStartButton.Name = "ChannelStartButton";
			this.ChannelStartButton.Size = new System.Drawing.Size(75, 24);
			this.ChannelStartButton.TabIndex = 15;
			this.ChannelStartButton.Text = "启用";
			this.ChannelStartButton.Click += new System.EventHandler(this.ChannelStartButton_Click);
			// 
			// ChannelListButton
			// 
			this.ChannelListButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ChannelListButton.ForeColor = System.Drawing.Color.Navy;
			this.ChannelListButton.Location = new System.Drawing.Point(224, 8);
			this.ChannelListButton.Name = "ChannelListButton";
			this.ChannelListButton.Size = new System.Drawing.Size(75, 24);
			this.ChannelListButton.TabIndex = 14;
			this.ChannelListButton.Text = "列表";
			this.ChannelListButton.Click += new System.EventHandler(this.ChannelListButton_Click);
			// 
			// label40
			// 
			this.label40.BackColor = System.Drawing.Color.Transparent;
			this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label40.ForeColor = System.Drawing.Color.Navy;
			this.label40.Location = new System.Drawing.Point(6, 14);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(212, 12);
			this.label40.TabIndex = 13;
			this.label40.Text = "我申请的语音服务频道列表";
			// 
			// lvwMyChannel
			// 
			this.lvwMyChannel.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.lvwMyChannel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwMyChannel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwMyChannel.Location = new System.Drawing.Point(-2, 38);
			this.lvwMyChannel.Name = "lvwMyChannel";
			this.lvwMyChannel.Size = new System.Drawing.Size(548, 308);
			this.lvwMyChannel.TabIndex = 0;
			this.lvwMyChannel.SelectedIndexChanged += new System.EventHandler(this.lvwMyChannel_SelectedIndexChanged);
			// 
			// picAD
			// 
			this.picAD.Image = ((System.Drawing.Image)(resources.GetObject("picAD.Image")));
			this.picAD.Location = new System.Drawing.Point(18, 474);
			this.picAD.Name = "picAD";
			this.picAD.Size = new System.Drawing.Size(664, 56);
			this.picAD.TabIndex = 34;
			this.picAD.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlAmountTrans
			// 
			this.pnlAmountTrans.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.pnlAmountTrans.Controls.Add(this.label41);
			this.pnlAmountTrans.Controls.Add(this.groupBox10);
			this.pnlAmountTrans.Controls.Add(this.rchAmountTrans);
			this.pnlAmountTrans.Controls.Add(this.txtDestVIPNO);
			this.pnlAmountTrans.Controls.Add(this.label10);
			this.pnlAmountTrans.Controls.Add(this.txtTransPwd);
			this.pnlAmountTrans.Controls.Add(this.label36);
			this.pnlAmountTrans.Controls.Add(this.TransButton);
			this.pnlAmountTrans.Controls.Add(this.txtAmount);
			this.pnlAmountTrans.Controls.Add(this.label38);
			this.pnlAmountTrans.Location = new System.Drawing.Point(690, 184);
			this.pnlAmountTrans.Name = "pnlAmountTrans";
			this.pnlAmountTrans.Size = new System.Drawing.Size(392, 274);
			this.pnlAmountTrans.TabIndex = 35;
			this.pnlAmountTrans.Visible = false;
			// 
			// label41
			// 
			this.label41.BackColor = System.Drawing.Color.Transparent;
			this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label41.ForeColor = System.Drawing.Color.Navy;
			this.label41.Location = new System.Drawing.Point(94, 110);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(388, 12);
			this.label41.TabIndex = 33;
			this.label41.Text = "您的余额:";
			// 
			// groupBox10
			// 
			this.groupBox10.Location = new System.Drawing.Point(1, 90);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(542, 3);
			this.groupBox10.TabIndex = 32;
			this.groupBox10.TabStop = false;
			// 
			// rchAmountTrans
			// 
			this.rchAmountTrans.BackColor = System.Drawing.Color.FromArgb(197, 199, 207);
			this.rchAmountTrans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rchAmountTrans.ForeColor = System.Drawing.Color.Navy;
			this.rchAmountTrans.Location = new System.Drawing.Point(6, 6);
			this.rchAmountTrans.Name = "rchAmountTrans";
			this.rchAmountTrans.ReadOnly = true;
			this.rchAmountTrans.Size = new System.Drawing.Size(533, 80);
			this.rchAmountTrans.TabIndex = 31;
			this.rchAmountTrans.Text = "提示信息";
			// 
			// txtDestVIPNO
			// 
			this.txtDestVIPNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDestVIPNO.Location = new System.Drawing.Point(224, 130);
			this.txtDestVIPNO.Name = "txtDestVIPNO";
			this.txtDestVIPNO.Size = new System.Drawing.Size(128, 21);
			this.txtDestVIPNO.TabIndex = 0;
			this.txtDestVIPNO.TabStop = false;
			this.txtDestVIPNO.Text = "";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label10.ForeColor = System.Drawing.Color.Navy;
			this.label10.Location = new System.Drawing.Point(82, 134);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(138, 12);
			this.label10.TabIndex = 29;
			this.label10.Text = "目标号码:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtTransPwd
			// 
			this.txtTransPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTransPwd.Location = new System.Drawing.Point(224, 194);
			this.txtTransPwd.Name = "txtTransPwd";
			this.txtTransPwd.PasswordChar = '*';
			this.txtTransPwd.Size = new System.Drawing.Size(128, 21);
			this.txtTransPwd.TabIndex = 2;
			this.txtTransPwd.Text = "";
			// 
			// label36
			// 
			this.label36.BackColor = System.Drawing.Color.Transparent;
			this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label36.ForeColor = System.Drawing.Color.Navy;
			this.label36.Location = new System.Drawing.Point(82, 198);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(138, 12);
			this.label36.TabIndex = 27;
			this.label36.Text = "您的密码:";
			this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// TransButton
			// 
			this.TransButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.TransButton.ForeColor = System.Drawing.Color.Navy;
			this.TransButton.Location = new System.Drawing.Point(220, 226);
			this.TransButton.Name = "TransButton";
			this.TransButton.Size = new System.Drawing.Size(75, 26);
			this.TransButton.TabIndex = 4;
			this.TransButton.Text = "转帐";
			this.TransButton.Click += new System.EventHandler(this.TransButton_Click);
			// 
			// txtAmount
			// 
			this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAmount.Location = new System.Drawing.Point(224, 162);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(128, 21);
			this.txtAmount.TabIndex = 1;
			this.txtAmount.Text = "";
			// 
			// label38
			// 
			this.label38.BackColor = System.Drawing.Color.Transparent;
			this.label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label38.ForeColor = System.Drawing.Color.Navy;
			this.label38.Location = new System.Drawing.Point(82, 166);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(138, 12);
			this.label38.TabIndex = 14;
			this.label38.Text = "转账金额:";
			this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmSelfServer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(918, 500);
			this.ControlBox = false;
			this.Controls.Add(this.pnlAmountTrans);
			this.Controls.Add(this.picAD);
			this.Controls.Add(this.pnlMyChannel);
			this.Controls.Add(this.pnlSMSSend);
			this.Controls.Add(this.pnlMeetBookLog);
			this.Controls.Add(this.pnlMeetBook);
			this.Controls.Add(this.pnlEdtPassword);
			this.Controls.Add(this.pnlSMSNotify);
			this.Controls.Add(this.pnlMobile);
			this.Controls.Add(this.pnlChannelTitle);
			this.Controls.Add(this.pnlApply);
			this.Controls.Add(this.pnlChannel);
			this.Controls.Add(this.pnlRate);
			this.Controls.Add(this.pnlCZLog);
			this.Controls.Add(this.pnlCZ);
			this.Controls.Add(this.pnlClose);
			this.Controls.Add(this.pnlMin);
			this.Controls.Add(this.pnlSetting);
			this.Controls.Add(this.pnlServer);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pnlButtonGroup);
			this.Controls.Add(this.pnlCallTransfer);
			this.Controls.Add(this.pnlMeet);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmSelfServer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "服务中心";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSelfServer_MouseDown);
			this.Load += new System.EventHandler(this.frmSelfServer_Load);
			this.Closed += new System.EventHandler(this.frmSelfServer_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSelfServer_Paint);
			this.pnlButtonGroup.ResumeLayout(false);
			this.pnlSelfSvr.ResumeLayout(false);
			this.pnlSet.ResumeLayout(false);
			this.pnlSMS.ResumeLayout(false);
			this.pnlMeeting.ResumeLayout(false);
			this.pnlWord.ResumeLayout(false);
			this.pnlServer.ResumeLayout(false);
			this.pnlServer6.ResumeLayout(false);
			this.pnlServer4.ResumeLayout(false);
			this.pnlServer3.ResumeLayout(false);
			this.pnlServer1.ResumeLayout(false);
			this.pnlServer5.ResumeLayout(false);
			this.pnlBaseInfo0.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.pnlMeet.ResumeLayout(false);
			this.pnlMeet1.ResumeLayout(false);
			this.pnlMeet2.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.pnlSetting.ResumeLayout(false);
			this.pnlSetting3.ResumeLayout(false);
			this.pnlSetting1.ResumeLayout(false);
			this.pnlSetting4.ResumeLayout(false);
			this.pnlSetting2.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.pnlCZ.ResumeLayout(false);
			this.pnlCZLog.ResumeLayout(false);
			this.pnlRate.ResumeLayout(false);
			this.pnlChannel.ResumeLayout(false);
			this.pnlApply.ResumeLayout(false);
			this.pnlChannelTitle.ResumeLayout(false);
			this.pnlCallTransfer.ResumeLayout(false);
			this.pnlMobile.ResumeLayout(false);
			this.pnlSMSNotify.ResumeLayout(false);
			this.pnlEdtPassword.ResumeLayout(false);
			this.pnlMeetBook.ResumeLayout(false);
			this.pnlMeetBookLog.ResumeLayout(false);
			this.pnlSMSSend.ResumeLayout(false);
			this.pnlMyChannel.ResumeLayout(false);
			this.pnlAmountTrans.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
