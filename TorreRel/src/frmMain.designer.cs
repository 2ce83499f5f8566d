using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using TalreFen;

namespace TorreRel
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer-built layout: every component is created before the SuspendLayout/BeginInit
		/// calls, and layout resumes only after all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.NotifyOn = new System.Windows.Forms.NotifyIcon(this.components);
			this.PanelButton = new System.Windows.Forms.Panel();
			this.picButton6 = new System.Windows.Forms.PictureBox();
			this.picButton5 = new System.Windows.Forms.PictureBox();
			this.picButton4 = new System.Windows.Forms.PictureBox();
			this.picButton3 = new System.Windows.Forms.PictureBox();
			this.picButton2 = new System.Windows.Forms.PictureBox();
			this.picButton1 = new System.Windows.Forms.PictureBox();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.PanelDiag = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pnlSymbol = new System.Windows.Forms.Panel();
			this.pnlNum0 = new System.Windows.Forms.Panel();
			this.pnlStar = new System.Windows.Forms.Panel();
			this.pnlNum9 = new System.Windows.Forms.Panel();
			this.pnlNum8 = new System.Windows.Forms.Panel();
			this.pnlNum7 = new System.Windows.Forms.Panel();
			this.pnlNum6 = new System.Windows.Forms.Panel();
			this.pnlNum5 = new System.Windows.Forms.Panel();
			this.pnlNum4 = new System.Windows.Forms.Panel();
			this.pnlNum3 = new System.Windows.Forms.Panel();
			this.pnlNum2 = new System.Windows.Forms.Panel();
			this.pnlNum1 = new System.Windows.Forms.Panel();
			this.pnlEnd = new System.Windows.Forms.Panel();
			this.pnlClear = new System.Windows.Forms.Panel();
			this.pnlMake = new System.Windows.Forms.Panel();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.labShowNo = new System.Windows.Forms.Label();
			this.labPhone = new System.Windows.Forms.Label();
			this.labCallTime = new System.Windows.Forms.Label();
			this.picMovie = new System.Windows.Forms.PictureBox();
			this.picLogMovie = new System.Windows.Forms.PictureBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.pnlStyle = new System.Windows.Forms.Panel();
			this.pnlPageRight = new System.Windows.Forms.Panel();
			this.pnlLinkMan = new System.Windows.Forms.Panel();
			this.pnlVoMail = new System.Windows.Forms.Panel();
			this.pnlPageLeft = new System.Windows.Forms.Panel();
			this.labPrompt = new System.Windows.Forms.Label();
			this.NotifyOff = new System.Windows.Forms.NotifyIcon(this.components);
			this.GarlaRelIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.labLink = new System.Windows.Forms.Label();
			this.timerClock = new System.Windows.Forms.Timer(this.components);
			this.timerAD = new System.Windows.Forms.Timer(this.components);
			this.labVolUp = new System.Windows.Forms.Label();
			this.labVolDown = new System.Windows.Forms.Label();
			this.timerEndRing = new System.Windows.Forms.Timer(this.components);
			this.timerRing = new System.Windows.Forms.Timer(this.components);
			this.PanelChannel = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lvwChannel = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.picAD = new System.Windows.Forms.PictureBox();
			this.PanelLinkman = new System.Windows.Forms.Panel();
			this.lnkRefresh = new System.Windows.Forms.LinkLabel();
			this.lvwLinkman = new System.Windows.Forms.ListView();
			this.picMin = new System.Windows.Forms.PictureBox();
			this.picClose = new System.Windows.Forms.PictureBox();
			this.picDownMin = new System.Windows.Forms.PictureBox();
			this.picBtnUp = new System.Windows.Forms.PictureBox();
			this.picBtnDown = new System.Windows.Forms.PictureBox();
			this.pnlVolumn = new System.Windows.Forms.Panel();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.picCamera = new System.Windows.Forms.PictureBox();
			this.pnlRender = new System.Windows.Forms.Panel();
			this.Render = new AxTalreFen.AxVideoRender();
			this.Render1 = new AxTalreFen.AxVideoRender();
			this.timerState = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.picChat = new System.Windows.Forms.PictureBox();
			this.labChat = new System.Windows.Forms.Label();
			this.Player = new AxTalreFen.AxAudioPlayer();
			this.Recorder = new AxTalreFen.AxAudioRecorder();
			this.EndPoint = new AxTalreFen.AxEndPoint();
			this.Grabber = new AxTalreFen.AxVideoGrabber();
			this.PanelButton.SuspendLayout();
			this.PanelDiag.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.panel18.SuspendLayout();
			this.pnlStyle.SuspendLayout();
			this.pnlVoMail.SuspendLayout();
			this.PanelChannel.SuspendLayout();
			this.PanelLinkman.SuspendLayout();
			this.pnlRender.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Render)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Render1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Recorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grabber)).BeginInit();
			this.SuspendLayout();
			// 
			// NotifyOn
			// 
            this.NotifyOn.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyOn.Icon")));
            this.NotifyOn.Text = "notifyIcon1";
			// 
			// PanelButton
			// 
			this.PanelButton.BackColor = Color.Transparent;
			this.PanelButton.Controls.Add(this.picButton6);
			this.PanelButton.Controls.Add(this.picButton5);
			this.PanelButton.Controls.Add(this.picButton4);
			this.PanelButton.Controls.Add(this.picButton3);
			this.PanelButton.Controls.Add(this.picButton2);
			this.PanelButton.Controls.Add(this.picButton1);
			this.PanelButton.Location = new System.Drawing.Point(12, 32);
			this.PanelButton.Name = "PanelButton";
			this.PanelButton.Size = new System.Drawing.Size(46, 256);
			this.PanelButton.TabIndex = 11;
			this.PanelButton.MouseLeave += new System.EventHandler(this.PanelButton_MouseLeave);
			this.PanelButton.MouseEnter += new System.EventHandler(this.PanelButton_MouseEnter);
			// 
			// picButton6
			// 
            this.picButton6.Image = ((System.Drawing.Image)(resources.GetObject("picButton6.Image")));
			this.picButton6.Location = new System.Drawing.Point(2, 212);
			this.picButton6.Name = "picButton6";
			this.picButton6.Size = new System.Drawing.Size(40, 40);
			this.picButton6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton6.TabIndex = 16;
			this.picButton6.TabStop = false;
			this.picButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton6_MouseDown);
			this.picButton6.MouseEnter += new System.EventHandler(this.picButton6_MouseEnter);
			this.picButton6.MouseLeave += new System.EventHandler(this.picButton6_MouseLeave);
			// 
			// picButton5
			// 
            this.picButton5.Image = ((System.Drawing.Image)(resources.GetObject("picButton5.Image")));
			this.picButton5.Location = new System.Drawing.Point(2, 170);
			this.picButton5.Name = "picButton5";
			this.picButton5.Size = new System.Drawing.Size(40, 40);
			this.picButton5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton5.TabIndex = 15;
			this.picButton5.TabStop = false;
			this.picButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton5_MouseDown);
			this.picButton5.MouseEnter += new System.EventHandler(this.picButton5_MouseEnter);
			this.picButton5.MouseLeave += new System.EventHandler(this.picButton5_MouseLeave);
			// 
			// picButton4
			// 
            this.picButton4.Image = ((System.Drawing.Image)(resources.GetObject("picButton4.Image")));
			this.picButton4.Location = new System.Drawing.Point(2, 128);
			this.picButton4.Name = "picButton4";
			this.picButton4.Size = new System.Drawing.Size(40, 40);
			this.picButton4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton4.TabIndex = 14;
			this.picButton4.TabStop = false;
			this.picButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton4_MouseDown);
			this.picButton4.MouseEnter += new System.EventHandler(this.picButton4_MouseEnter);
			this.picButton4.MouseLeave += new System.EventHandler(this.picButton4_MouseLeave);
			// 
			// picButton3
			// 
            this.picButton3.Image = ((System.Drawing.Image)(resources.GetObject("picButton3.Image")));
			this.picButton3.Location = new System.Drawing.Point(2, 86);
			this.picButton3.Name = "picButton3";
			this.picButton3.Size = new System.Drawing.Size(40, 40);
			this.picButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton3.TabIndex = 13;
			this.picButton3.TabStop = false;
			this.picButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton3_MouseDown);
			this.picButton3.MouseEnter += new System.EventHandler(this.picButton3_MouseEnter);
			this.picButton3.MouseLeave += new System.EventHandler(this.picButton3_MouseLeave);
			// 
			// picButton2
			// 
            this.picButton2.Image = ((System.Drawing.Image)(resources.GetObject("picButton2.Image")));
			this.picButton2.Location = new System.Drawing.Point(2, 44);
			this.picButton2.Name = "picButton2";
			this.picButton2.Size = new System.Drawing.Size(40, 40);
			this.picButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton2.TabIndex = 12;
			this.picButton2.TabStop = false;
			this.picButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton2_MouseDown);
			this.picButton2.MouseEnter += new System.EventHandler(this.picButton2_MouseEnter);
			this.picButton2.MouseLeave += new System.EventHandler(this.picButton2_MouseLeave);
			// 
			// picButton1
			// 
            this.picButton1.Image = ((System.Drawing.Image)(resources.GetObject("picButton1.Image")));
			this.picButton1.Location = new System.Drawing.Point(2, 2);
			this.picButton1.Name = "picButton1";
			this.picButton1.Size = new System.Drawing.Size(40, 40);
			this.picButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picButton1.TabIndex = 11;
			this.picButton1.TabStop = false;
			this.picButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton1_MouseDown);
			this.picButton1.MouseEnter += new System.EventHandler(this.picButton1_MouseEnter);
			this.picButton1.MouseLeave += new System.EventHandler(this.picButton1_MouseLeave);
			// 
			// pnlTitle
			// 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
			this.pnlTitle.Location = new System.Drawing.Point(8, 0);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(184, 18);
			this.pnlTitle.TabIndex = 12;
			this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
			// 
			// PanelDiag
			// 
			this.PanelDiag.BackColor = Color.Transparent;
			this.PanelDiag.Controls.Add(this.panel2);
			this.PanelDiag.Controls.Add(this.pnlInfo);
			this.PanelDiag.Location = new System.Drawing.Point(70, 24);
			this.PanelDiag.Name = "PanelDiag";
			this.PanelDiag.Size = new System.Drawing.Size(168, 250);
			this.PanelDiag.TabIndex = 15;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pnlSymbol);
			this.panel2.Controls.Add(this.pnlNum0);
			this.panel2.Controls.Add(this.pnlStar);
			this.panel2.Controls.Add(this.pnlNum9);
			this.panel2.Controls.Add(this.pnlNum8);
			this.panel2.Controls.Add(this.pnlNum7);
			this.panel2.Controls.Add(this.pnlNum6);
			this.panel2.Controls.Add(this.pnlNum5);
			this.panel2.Controls.Add(this.pnlNum4);
			this.panel2.Controls.Add(this.pnlNum3);
			this.panel2.Controls.Add(this.pnlNum2);
			this.panel2.Controls.Add(this.pnlNum1);
			this.panel2.Controls.Add(this.pnlEnd);
			this.panel2.Controls.Add(this.pnlClear);
			this.panel2.Controls.Add(this.pnlMake);
			this.panel2.Location = new System.Drawing.Point(2, 136);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(164, 114);
			this.panel2.TabIndex = 1;
			// 
			// pnlSymbol
			// 
			this.pnlSymbol.BackColor = Color.Black;
            this.pnlSymbol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSymbol.BackgroundImage")));
			this.pnlSymbol.Location = new System.Drawing.Point(108, 92);
			this.pnlSymbol.Name = "pnlSymbol";
			this.pnlSymbol.Size = new System.Drawing.Size(53, 20);
			this.pnlSymbol.TabIndex = 14;
			this.pnlSymbol.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSymbol_MouseUp);
			this.pnlSymbol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSymbol_MouseDown);
			// 
			// pnlNum0
			// 
			this.pnlNum0.BackColor = Color.Black;
            this.pnlNum0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum0.BackgroundImage")));
			this.pnlNum0.Location = new System.Drawing.Point(56, 92);
			this.pnlNum0.Name = "pnlNum0";
			this.pnlNum0.Size = new System.Drawing.Size(53, 20);
			this.pnlNum0.TabIndex = 13;
			this.pnlNum0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum0_MouseUp);
			this.pnlNum0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum0_MouseDown);
			// 
			// pnlStar
			// 
			this.pnlStar.BackColor = Color.Black;
            this.pnlStar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStar.BackgroundImage")));
			this.pnlStar.Location = new System.Drawing.Point(4, 92);
			this.pnlStar.Name = "pnlStar";
			this.pnlStar.Size = new System.Drawing.Size(53, 20);
			this.pnlStar.TabIndex = 12;
			this.pnlStar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlStar_MouseUp);
			this.pnlStar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlStar_MouseDown);
			// 
			// pnlNum9
			// 
			this.pnlNum9.BackColor = Color.Black;
            this.pnlNum9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum9.BackgroundImage")));
			this.pnlNum9.Location = new System.Drawing.Point(108, 70);
			this.pnlNum9.Name = "pnlNum9";
			this.pnlNum9.Size = new System.Drawing.Size(53, 20);
			this.pnlNum9.TabIndex = 11;
			this.pnlNum9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum9_MouseUp);
			this.pnlNum9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum9_MouseDown);
			// 
			// pnlNum8
			// 
			this.pnlNum8.BackColor = Color.Black;
            this.pnlNum8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum8.BackgroundImage")));
			this.pnlNum8.Location = new System.Drawing.Point(56, 70);
			this.pnlNum8.Name = "pnlNum8";
			this.pnlNum8.Size = new System.Drawing.Size(53, 20);
			this.pnlNum8.TabIndex = 10;
			this.pnlNum8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum8_MouseUp);
			this.pnlNum8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum8_MouseDown);
			// 
			// pnlNum7
			// 
			this.pnlNum7.BackColor = Color.Black;
            this.pnlNum7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum7.BackgroundImage")));
			this.pnlNum7.Location = new System.Drawing.Point(4, 70);
			this.pnlNum7.Name = "pnlNum7";
			this.pnlNum7.Size = new System.Drawing.Size(53, 20);
			this.pnlNum7.TabIndex = 9;
			this.pnlNum7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum7_MouseUp);
			this.pnlNum7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum7_MouseDown);
			// 
			// pnlNum6
			// 
			this.pnlNum6.BackColor = Color.Black;
            this.pnlNum6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum6.BackgroundImage")));
			this.pnlNum6.Location = new System.Drawing.Point(108, 48);
			this.pnlNum6.Name = "pnlNum6";
			this.pnlNum6.Size = new System.Drawing.Size(53, 20);
			this.pnlNum6.TabIndex = 8;
			this.pnlNum6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum6_MouseUp);
			this.pnlNum6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum6_MouseDown);
			// 
			// pnlNum5
			// 
			this.pnlNum5.BackColor = Color.Black;
            this.pnlNum5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum5.BackgroundImage")));
			this.pnlNum5.Location = new System.Drawing.Point(56, 48);
			this.pnlNum5.Name = "pnlNum5";
			this.pnlNum5.Size = new System.Drawing.Size(53, 20);
			this.pnlNum5.TabIndex = 7;
			this.pnlNum5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum5_MouseUp);
			this.pnlNum5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum5_MouseDown);
			// 
			// pnlNum4
			// 
			this.pnlNum4.BackColor = Color.Black;
            this.pnlNum4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum4.BackgroundImage")));
			this.pnlNum4.Location = new System.Drawing.Point(4, 48);
			this.pnlNum4.Name = "pnlNum4";
			this.pnlNum4.Size = new System.Drawing.Size(53, 20);
			this.pnlNum4.TabIndex = 6;
			this.pnlNum4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum4_MouseUp);
			this.pnlNum4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum4_MouseDown);
			// 
			// pnlNum3
			// 
			this.pnlNum3.BackColor = Color.Black;
            this.pnlNum3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum3.BackgroundImage")));
			this.pnlNum3.Location = new System.Drawing.Point(108, 26);
			this.pnlNum3.Name = "pnlNum3";
			this.pnlNum3.Size = new System.Drawing.Size(53, 20);
			this.pnlNum3.TabIndex = 5;
			this.pnlNum3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum3_MouseUp);
			this.pnlNum3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum3_MouseDown);
			// 
			// pnlNum2
			// 
			this.pnlNum2.BackColor = Color.Black;
            this.pnlNum2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum2.BackgroundImage")));
			this.pnlNum2.Location = new System.Drawing.Point(56, 26);
			this.pnlNum2.Name = "pnlNum2";
			this.pnlNum2.Size = new System.Drawing.Size(53, 20);
			this.pnlNum2.TabIndex = 4;
			this.pnlNum2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum2_MouseUp);
			this.pnlNum2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum2_MouseDown);
			// 
			// pnlNum1
			// 
			this.pnlNum1.BackColor = Color.Black;
            this.pnlNum1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNum1.BackgroundImage")));
			this.pnlNum1.Location = new System.Drawing.Point(4, 26);
			this.pnlNum1.Name = "pnlNum1";
			this.pnlNum1.Size = new System.Drawing.Size(53, 20);
			this.pnlNum1.TabIndex = 3;
			this.pnlNum1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlNum1_MouseUp);
			this.pnlNum1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNum1_MouseDown);
			// 
			// pnlEnd
			// 
			this.pnlEnd.BackColor = Color.Black;
            this.pnlEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEnd.BackgroundImage")));
			this.pnlEnd.Location = new System.Drawing.Point(108, 4);
			this.pnlEnd.Name = "pnlEnd";
			this.pnlEnd.Size = new System.Drawing.Size(53, 20);
			this.pnlEnd.TabIndex = 2;
			this.pnlEnd.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlEnd_Paint);
			this.pnlEnd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlEnd_MouseUp);
			this.pnlEnd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlEnd_MouseDown);
			// 
			// pnlClear
			// 
			this.pnlClear.BackColor = Color.Black;
            this.pnlClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlClear.BackgroundImage")));
			this.pnlClear.Location = new System.Drawing.Point(56, 4);
			this.pnlClear.Name = "pnlClear";
			this.pnlClear.Size = new System.Drawing.Size(53, 20);
			this.pnlClear.TabIndex = 1;
			this.pnlClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlClear_MouseUp);
			this.pnlClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlClear_MouseDown);
			// 
			// pnlMake
			// 
			this.pnlMake.BackColor = Color.Black;
            this.pnlMake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMake.BackgroundImage")));
			this.pnlMake.Location = new System.Drawing.Point(4, 4);
			this.pnlMake.Name = "pnlMake";
			this.pnlMake.Size = new System.Drawing.Size(53, 20);
			this.pnlMake.TabIndex = 0;
			this.pnlMake.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMake_MouseUp);
			this.pnlMake.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMake_MouseDown);
			// 
			// pnlInfo
			// 
			this.pnlInfo.BackColor = Color.Black;
            this.pnlInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInfo.BackgroundImage")));
			this.pnlInfo.Controls.Add(this.labShowNo);
			this.pnlInfo.Controls.Add(this.labPhone);
			this.pnlInfo.Controls.Add(this.labCallTime);
			this.pnlInfo.Controls.Add(this.picMovie);
			this.pnlInfo.Controls.Add(this.picLogMovie);
			this.pnlInfo.Location = new System.Drawing.Point(2, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(164, 134);
			this.pnlInfo.TabIndex = 0;
			this.pnlInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlInfo_Paint);
			this.pnlInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
			// 
			// labShowNo
			// 
			this.labShowNo.BackColor = Color.White;
			this.labShowNo.Enabled = false;
			this.labShowNo.Font = new System.Drawing.Font("幼圆", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labShowNo.Location = new System.Drawing.Point(132, 24);
			this.labShowNo.Name = "labShowNo";
			this.labShowNo.Size = new System.Drawing.Size(145, 88);
			this.labShowNo.TabIndex = 2;
			// 
			// labPhone
			// 
			this.labPhone.BackColor = Color.FromArgb(((System.Byte)(205)), ((System.Byte)(209)), ((System.Byte)(220)));
			this.labPhone.ForeColor = Color.Black;
			this.labPhone.Location = new System.Drawing.Point(10, 8);
			this.labPhone.Name = "labPhone";
			this.labPhone.Size = new System.Drawing.Size(142, 12);
			this.labPhone.TabIndex = 0;
			this.labPhone.Text = "单击<摘机>按钮重新登录";
			// 
			// labCallTime
			// 
			this.labCallTime.BackColor = Color.FromArgb(((System.Byte)(205)), ((System.Byte)(209)), ((System.Byte)(220)));
			this.labCallTime.ForeColor = Color.Black;
			this.labCallTime.Location = new System.Drawing.Point(11, 118);
			this.labCallTime.Name = "labCallTime";
			this.labCallTime.Size = new System.Drawing.Size(143, 12);
			this.labCallTime.TabIndex = 1;
			this.labCallTime.Text = "通话时间:00:00:00";
			// 
			// picMovie
			// 
			this.picMovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMovie.Image = ((System.Drawing.Image)(resources.GetObject("picMovie.Image")));
			this.picMovie.Location = new System.Drawing.Point(-18, 36);
			this.picMovie.Name = "picMovie";
			this.picMovie.Size = new System.Drawing.Size(88, 56);
			this.picMovie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picMovie.TabIndex = 31;
			this.picMovie.TabStop = false;
			this.picMovie.Visible = false;
			this.picMovie.Click += new System.EventHandler(this.picMovie_Click);
			// 
			// picLogMovie
			// 
            this.picLogMovie.Image = ((System.Drawing.Image)(resources.GetObject("picLogMovie.Image")));
			this.picLogMovie.Location = new System.Drawing.Point(32, 32);
			this.picLogMovie.Name = "picLogMovie";
			this.picLogMovie.Size = new System.Drawing.Size(80, 80);
			this.picLogMovie.TabIndex = 47;
			this.picLogMovie.TabStop = false;
			this.picLogMovie.Visible = false;
			// 
			// panel18
			// 
			this.panel18.BackColor = Color.Transparent;
			this.panel18.Controls.Add(this.pnlStyle);
			this.panel18.Controls.Add(this.pnlLinkMan);
			this.panel18.Controls.Add(this.pnlVoMail);
			this.panel18.Location = new System.Drawing.Point(70, 272);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(168, 24);
			this.panel18.TabIndex = 18;
			// 
			// pnlStyle
			// 
			this.pnlStyle.BackColor = Color.Black;
            this.pnlStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStyle.BackgroundImage")));
			this.pnlStyle.Controls.Add(this.pnlPageRight);
			this.pnlStyle.Location = new System.Drawing.Point(110, 2);
			this.pnlStyle.Name = "pnlStyle";
			this.pnlStyle.Size = new System.Drawing.Size(53, 20);
			this.pnlStyle.TabIndex = 23;
			this.pnlStyle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlStyle_MouseUp);
			this.pnlStyle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlStyle_MouseDown);
			// 
			// pnlPageRight
			// 
            this.pnlPageRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPageRight.BackgroundImage")));
			this.pnlPageRight.Location = new System.Drawing.Point(34, 2);
			this.pnlPageRight.Name = "pnlPageRight";
			this.pnlPageRight.Size = new System.Drawing.Size(15, 15);
			this.pnlPageRight.TabIndex = 20;
			this.pnlPageRight.Visible = false;
			this.pnlPageRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlPageRight_MouseUp);
			this.pnlPageRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPageRight_MouseDown);
			// 
			// pnlLinkMan
			// 
			this.pnlLinkMan.BackColor = Color.Black;
            this.pnlLinkMan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLinkMan.BackgroundImage")));
			this.pnlLinkMan.Location = new System.Drawing.Point(58, 2);
			this.pnlLinkMan.Name = "pnlLinkMan";
			this.pnlLinkMan.Size = new System.Drawing.Size(53, 20);
			this.pnlLinkMan.TabIndex = 22;
			this.pnlLinkMan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlLinkMan_MouseUp);
			this.pnlLinkMan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlLinkMan_MouseDown);
			// 
			// pnlVoMail
			// 
			this.pnlVoMail.BackColor = Color.Black;
            this.pnlVoMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlVoMail.BackgroundImage")));
			this.pnlVoMail.Controls.Add(this.pnlPageLeft);
			this.pnlVoMail.Enabled = false;
			this.pnlVoMail.Location = new System.Drawing.Point(6, 2);
			this.pnlVoMail.Name = "pnlVoMail";
			this.pnlVoMail.Size = new System.Drawing.Size(53, 20);
			this.pnlVoMail.TabIndex = 21;
			this.pnlVoMail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlVoMail_MouseUp);
			this.pnlVoMail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlVoMail_MouseDown);
			// 
			// pnlPageLeft
			// 
            this.pnlPageLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPageLeft.BackgroundImage")));
			this.pnlPageLeft.Location = new System.Drawing.Point(2, 2);
			this.pnlPageLeft.Name = "pnlPageLeft";
			this.pnlPageLeft.Size = new System.Drawing.Size(15, 15);
			this.pnlPageLeft.TabIndex = 19;
			this.pnlPageLeft.Visible = false;
			this.pnlPageLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlPageLeft_MouseUp);
			this.pnlPageLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPageLeft_MouseDown);
			// 
			// labPrompt
			// 
			this.labPrompt.BackColor = Color.White;
			this.labPrompt.BorderStyle = BorderStyle.FixedSingle;
			this.labPrompt.FlatStyle = FlatStyle.Popup;
			this.labPrompt.Location = new System.Drawing.Point(52, 348);
			this.labPrompt.Name = "labPrompt";
			this.labPrompt.Size = new System.Drawing.Size(86, 18);
			this.labPrompt.TabIndex = 22;
			this.labPrompt.TextAlign = ContentAlignment.TopCenter;
			this.labPrompt.Visible = false;
			// 
			// NotifyOff
			// 
            this.NotifyOff.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyOff.Icon")));
            this.NotifyOff.Text = "notifyIcon1";
			// 
			// GarlaRelIcon
			// 
            this.GarlaRelIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("GarlaRelIcon.Icon")));
			this.GarlaRelIcon.Text = "GarlaRel";
			this.GarlaRelIcon.Visible = true;
			this.GarlaRelIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GarlaRelIcon_MouseMove);
			this.GarlaRelIcon.DoubleClick += new System.EventHandler(this.GarlaRelIcon_DoubleClick);
			// 
			// labLink
			// 
			this.labLink.BackColor = Color.Transparent;
			this.labLink.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labLink.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labLink.ForeColor = Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.labLink.Location = new System.Drawing.Point(46, 376);
			this.labLink.Name = "labLink";
			this.labLink.Size = new System.Drawing.Size(88, 12);
			this.labLink.TabIndex = 23;
			this.labLink.Text = "版本:3.1.0.25";
			this.labLink.TextAlign = ContentAlignment.TopCenter;
			this.labLink.Click += new System.EventHandler(this.labLink_Click);
			this.labLink.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labLink_MouseMove);
			this.labLink.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labLink_MouseUp);
			this.labLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labLink_MouseDown);
			this.labLink.MouseLeave += new System.EventHandler(this.labLink_MouseLeave);
			// 
			// timerClock
			// 
			this.timerClock.Interval = 1000;
			this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
			// 
			// timerAD
			// 
			this.timerAD.Interval = 5000;
			this.timerAD.Tick += new System.EventHandler(this.timerAD_Tick);
			// 
			// labVolUp
			// 
			this.labVolUp.BackColor = Color.Transparent;
			this.labVolUp.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labVolUp.ForeColor = Color.MidnightBlue;
			this.labVolUp.Location = new System.Drawing.Point(56, 282);
			this.labVolUp.Name = "labVolUp";
			this.labVolUp.Size = new System.Drawing.Size(14, 10);
			this.labVolUp.TabIndex = 24;
			this.labVolUp.Text = "+";
			this.labVolUp.TextAlign = ContentAlignment.MiddleLeft;
			this.labVolUp.MouseLeave += new System.EventHandler(this.labVolUp_MouseLeave);
			this.labVolUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labVolUp_MouseMove);
			this.labVolUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labVolUp_MouseDown);
			// 
			// labVolDown
			// 
			this.labVolDown.BackColor = Color.Transparent;
			this.labVolDown.Font = new System.Drawing.Font("Basemic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labVolDown.ForeColor = Color.MidnightBlue;
			this.labVolDown.Location = new System.Drawing.Point(8, 336);
			this.labVolDown.Name = "labVolDown";
			this.labVolDown.Size = new System.Drawing.Size(12, 10);
			this.labVolDown.TabIndex = 25;
			this.labVolDown.Text = "-";
			this.labVolDown.TextAlign = ContentAlignment.MiddleLeft;
			this.labVolDown.MouseLeave += new System.EventHandler(this.labVolDown_MouseLeave);
			this.labVolDown.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labVolDown_MouseMove);
			this.labVolDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labVolDown_MouseDown);
			// 
			// timerEndRing
			// 
			this.timerEndRing.Interval = 1000;
			this.timerEndRing.Tick += new System.EventHandler(this.timerEndRing_Tick);
			// 
			// timerRing
			// 
			this.timerRing.Tick += new System.EventHandler(this.timerRing_Tick);
			// 
			// PanelChannel
			// 
            this.PanelChannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelChannel.BackgroundImage")));
			this.PanelChannel.Controls.Add(this.linkLabel1);
			this.PanelChannel.Controls.Add(this.lvwChannel);
			this.PanelChannel.Location = new System.Drawing.Point(314, 24);
			this.PanelChannel.Name = "PanelChannel";
			this.PanelChannel.Size = new System.Drawing.Size(168, 246);
			this.PanelChannel.TabIndex = 28;
			this.PanelChannel.Visible = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.BackColor = Color.Transparent;
			this.linkLabel1.Enabled = false;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(10, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(148, 12);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "语音频道服务栏目";
			this.linkLabel1.TextAlign = ContentAlignment.TopCenter;
			// 
			// lvwChannel
			// 
			this.lvwChannel.BackColor = Color.FromArgb(((System.Byte)(181)), ((System.Byte)(184)), ((System.Byte)(201)));
			this.lvwChannel.BorderStyle = BorderStyle.None;
			this.lvwChannel.Enabled = false;
			this.lvwChannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lvwChannel.ForeColor = Color.Navy;
			this.lvwChannel.HeaderStyle = ColumnHeaderStyle.None;
			this.lvwChannel.Location = new System.Drawing.Point(8, 28);
			this.lvwChannel.MultiSelect = false;
			this.lvwChannel.Name = "lvwChannel";
			this.lvwChannel.Size = new System.Drawing.Size(146, 208);
			this.lvwChannel.SmallImageList = this.imageList1;
			this.lvwChannel.TabIndex = 1;
			this.lvwChannel.Visible = false;
			this.lvwChannel.DoubleClick += new System.EventHandler(this.lvwChannel_DoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = Color.Transparent;
			// 
			// picAD
			// 
			this.picAD.BackColor = Color.White;
            this.picAD.Image = ((System.Drawing.Image)(resources.GetObject("picAD.Image")));
			this.picAD.Location = new System.Drawing.Point(80, 310);
			this.picAD.Name = "picAD";
			this.picAD.Size = new System.Drawing.Size(126, 44);
			this.picAD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picAD.TabIndex = 30;
			this.picAD.TabStop = false;
			this.picAD.Click += new System.EventHandler(this.picAD_Click);
			// 
			// PanelLinkman
			// 
            this.PanelLinkman.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelLinkman.BackgroundImage")));
			this.PanelLinkman.Controls.Add(this.lnkRefresh);
			this.PanelLinkman.Controls.Add(this.lvwLinkman);
			this.PanelLinkman.Location = new System.Drawing.Point(554, 24);
			this.PanelLinkman.Name = "PanelLinkman";
			this.PanelLinkman.Size = new System.Drawing.Size(168, 246);
			this.PanelLinkman.TabIndex = 31;
			this.PanelLinkman.Visible = false;
			// 
			// lnkRefresh
			// 
			this.lnkRefresh.BackColor = Color.Transparent;
			this.lnkRefresh.Enabled = false;
			this.lnkRefresh.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkRefresh.Location = new System.Drawing.Point(8, 8);
			this.lnkRefresh.Name = "lnkRefresh";
			this.lnkRefresh.Size = new System.Drawing.Size(148, 12);
			this.lnkRefresh.TabIndex = 1;
			this.lnkRefresh.TabStop = true;
			this.lnkRefresh.Text = "我的联系人";
			this.lnkRefresh.TextAlign = ContentAlignment.TopCenter;
			// 
			// lvwLinkman
			// 
			this.lvwLinkman.BackColor = Color.FromArgb(((System.Byte)(181)), ((System.Byte)(184)), ((System.Byte)(201)));
			this.lvwLinkman.BorderStyle = BorderStyle.None;
			this.lvwLinkman.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lvwLinkman.ForeColor = Color.Navy;
			this.lvwLinkman.HeaderStyle = ColumnHeaderStyle.None;
			this.lvwLinkman.Location = new System.Drawing.Point(8, 28);
			this.lvwLinkman.MultiSelect = false;
			this.lvwLinkman.Name = "lvwLinkman";
			this.lvwLinkman.Size = new System.Drawing.Size(146, 208);
			this.lvwLinkman.SmallImageList = this.imageList1;
			this.lvwLinkman.TabIndex = 0;
			this.lvwLinkman.DoubleClick += new System.EventHandler(this.lvwLinkman_DoubleClick);
			this.lvwLinkman.SelectedIndexChanged += new System.EventHandler(this.lvwLinkman_SelectedIndexChanged);
			// 
			// picMin
			// 
            this.picMin.Image = ((System.Drawing.Image)(resources.GetObject("picMin.Image")));
			this.picMin.Location = new System.Drawing.Point(202, 3);
			this.picMin.Name = "picMin";
			this.picMin.Size = new System.Drawing.Size(15, 14);
			this.picMin.TabIndex = 42;
			this.picMin.TabStop = false;
			this.picMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseDown);
			this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
			this.picMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseMove);
			// 
			// picClose
			// 
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
			this.picClose.Location = new System.Drawing.Point(220, 3);
			this.picClose.Name = "picClose";
			this.picClose.Size = new System.Drawing.Size(15, 14);
			this.picClose.TabIndex = 43;
			this.picClose.TabStop = false;
			this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
			this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
			this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseMove);
			// 
			// picDownMin
			// 
			this.picDownMin.BackColor = Color.Transparent;
            this.picDownMin.Image = ((System.Drawing.Image)(resources.GetObject("picDownMin.Image")));
			this.picDownMin.Location = new System.Drawing.Point(208, 360);
			this.picDownMin.Name = "picDownMin";
			this.picDownMin.Size = new System.Drawing.Size(17, 10);
			this.picDownMin.TabIndex = 44;
			this.picDownMin.TabStop = false;
			this.picDownMin.Visible = false;
			this.picDownMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDownMin_MouseDown);
			this.picDownMin.MouseLeave += new System.EventHandler(this.picDownMin_MouseLeave);
			this.picDownMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picDownMin_MouseMove);
			// 
			// picBtnUp
			// 
            this.picBtnUp.Image = ((System.Drawing.Image)(resources.GetObject("picBtnUp.Image")));
			this.picBtnUp.Location = new System.Drawing.Point(58, 260);
			this.picBtnUp.Name = "picBtnUp";
			this.picBtnUp.Size = new System.Drawing.Size(12, 9);
			this.picBtnUp.TabIndex = 45;
			this.picBtnUp.TabStop = false;
			this.picBtnUp.Visible = false;
			// 
			// picBtnDown
			// 
            this.picBtnDown.Image = ((System.Drawing.Image)(resources.GetObject("picBtnDown.Image")));
			this.picBtnDown.Location = new System.Drawing.Point(58, 270);
			this.picBtnDown.Name = "picBtnDown";
			this.picBtnDown.Size = new System.Drawing.Size(12, 9);
			this.picBtnDown.TabIndex = 46;
			this.picBtnDown.TabStop = false;
			this.picBtnDown.Visible = false;
			// 
			// pnlVolumn
			// 
            this.pnlVolumn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlVolumn.BackgroundImage")));
			this.pnlVolumn.Location = new System.Drawing.Point(3, 290);
			this.pnlVolumn.Name = "pnlVolumn";
			this.pnlVolumn.Size = new System.Drawing.Size(66, 42);
			this.pnlVolumn.TabIndex = 47;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Interval = 30000;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// picCamera
			// 
			this.picCamera.BackColor = Color.Transparent;
            this.picCamera.Image = ((System.Drawing.Image)(resources.GetObject("picCamera.Image")));
			this.picCamera.Location = new System.Drawing.Point(90, 294);
			this.picCamera.Name = "picCamera";
			this.picCamera.Size = new System.Drawing.Size(13, 15);
			this.picCamera.TabIndex = 49;
			this.picCamera.TabStop = false;
			this.picCamera.Click += new System.EventHandler(this.picCamera_Click);
			this.picCamera.MouseEnter += new System.EventHandler(this.picCamera_MouseEnter);
			this.picCamera.MouseLeave += new System.EventHandler(this.picCamera_MouseLeave);
			// 
			// pnlRender
			// 
			this.pnlRender.BorderStyle = BorderStyle.FixedSingle;
			this.pnlRender.Controls.Add(this.Render);
			this.pnlRender.Controls.Add(this.Render1);
			this.pnlRender.Location = new System.Drawing.Point(466, 370);
			this.pnlRender.Name = "pnlRender";
			this.pnlRender.Size = new System.Drawing.Size(342, 204);
			this.pnlRender.TabIndex = 50;
			// 
			// Render
			// 
			this.Render.ContainingControl = this;
			this.Render.Enabled = true;
			this.Render.Location = new System.Drawing.Point(102, 12);
			this.Render.Name = "Render";
            this.Render.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Render.OcxState")));
			this.Render.Size = new System.Drawing.Size(84, 74);
			this.Render.TabIndex = 63;
			this.Render.Visible = false;
			// 
			// Render1
			// 
			this.Render1.ContainingControl = this;
			this.Render1.Enabled = true;
			this.Render1.Location = new System.Drawing.Point(0, 0);
			this.Render1.Name = "Render1";
            this.Render1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Render1.OcxState")));
			this.Render1.Size = new System.Drawing.Size(84, 74);
			this.Render1.TabIndex = 62;
			this.Render1.Visible = false;
			// 
			// timerState
			// 
			this.timerState.Interval = 1000;
			this.timerState.Tick += new System.EventHandler(this.timerState_Tick);
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label1.Enabled = false;
			this.label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = Color.Black;
			this.label1.Location = new System.Drawing.Point(140, 376);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 12);
			this.label1.TabIndex = 51;
			this.label1.Text = "Powered by GarlaRel";
			// 
			// picChat
			// 
			this.picChat.BackColor = Color.Transparent;
            this.picChat.Image = ((System.Drawing.Image)(resources.GetObject("picChat.Image")));
			this.picChat.Location = new System.Drawing.Point(116, 294);
			this.picChat.Name = "picChat";
			this.picChat.Size = new System.Drawing.Size(18, 15);
			this.picChat.TabIndex = 52;
			this.picChat.TabStop = false;
			this.picChat.Click += new System.EventHandler(this.picChat_Click);
			this.picChat.MouseEnter += new System.EventHandler(this.picChat_MouseEnter);
			this.picChat.MouseLeave += new System.EventHandler(this.picChat_MouseLeave);
			// 
			// labChat
			// 
			this.labChat.BackColor = Color.Transparent;
			this.labChat.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labChat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labChat.ForeColor = Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.labChat.Location = new System.Drawing.Point(10, 376);
			this.labChat.Name = "labChat";
			this.labChat.Size = new System.Drawing.Size(34, 12);
			this.labChat.TabIndex = 57;
			this.labChat.Text = "帮助";
			this.labChat.TextAlign = ContentAlignment.TopCenter;
			this.labChat.Click += new System.EventHandler(this.labChat_Click);
			this.labChat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labChat_MouseMove);
			this.labChat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labChat_MouseUp);
			this.labChat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labChat_MouseDown);
			this.labChat.MouseLeave += new System.EventHandler(this.labChat_MouseLeave);
			// 
			// Player
			// 
			this.Player.Enabled = true;
			this.Player.Location = new System.Drawing.Point(86, 410);
			this.Player.Name = "Player";
            this.Player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Player.OcxState")));
			this.Player.Size = new System.Drawing.Size(28, 28);
			this.Player.TabIndex = 58;
			// 
			// Recorder
			// 
			this.Recorder.Enabled = true;
			this.Recorder.Location = new System.Drawing.Point(116, 410);
			this.Recorder.Name = "Recorder";
            this.Recorder.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Recorder.OcxState")));
			this.Recorder.Size = new System.Drawing.Size(28, 28);
			this.Recorder.TabIndex = 59;
			// 
			// EndPoint
			// 
			this.EndPoint.Enabled = true;
			this.EndPoint.Location = new System.Drawing.Point(148, 412);
			this.EndPoint.Name = "EndPoint";
            this.EndPoint.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("EndPoint.OcxState")));
			this.EndPoint.Size = new System.Drawing.Size(28, 28);
			this.EndPoint.TabIndex = 60;
			this.EndPoint.OnAnswerCall += new System.EventHandler(this.EndPoint_OnAnswerCall);
			this.EndPoint.OnUseGatekeeper += new AxTalreFen._DEndPointEvents_OnUseGatekeeperEventHandler(this.EndPoint_OnUseGatekeeper);
			this.EndPoint.OnAudioStart += new AxTalreFen._DEndPointEvents_OnAudioStartEventHandler(this.EndPoint_OnAudioStart);
			this.EndPoint.OnVideoStart += new AxTalreFen._DEndPointEvents_OnVideoStartEventHandler(this.EndPoint_OnVideoStart);
			this.EndPoint.OnWaitForAnswer += new System.EventHandler(this.EndPoint_OnWaitForAnswer);
			this.EndPoint.OnReceiveNonStandardMsg += new AxTalreFen._DEndPointEvents_OnReceiveNonStandardMsgEventHandler(this.EndPoint_OnReceiveNonStandardMsg);
			this.EndPoint.OnConnectionEstablished += new System.EventHandler(this.EndPoint_OnConnectionEstablished);
			this.EndPoint.OnConnectionCleared += new AxTalreFen._DEndPointEvents_OnConnectionClearedEventHandler(this.EndPoint_OnConnectionCleared);
			// 
			// Grabber
			// 
			this.Grabber.Enabled = true;
			this.Grabber.Location = new System.Drawing.Point(182, 412);
			this.Grabber.Name = "Grabber";
            this.Grabber.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Grabber.OcxState")));
			this.Grabber.Size = new System.Drawing.Size(28, 28);
			this.Grabber.TabIndex = 61;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = Color.Silver;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(244, 460);
			this.ControlBox = false;
			this.Controls.Add(this.Grabber);
			this.Controls.Add(this.EndPoint);
			this.Controls.Add(this.Recorder);
			this.Controls.Add(this.Player);
			this.Controls.Add(this.labChat);
			this.Controls.Add(this.picChat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pnlRender);
			this.Controls.Add(this.picCamera);
			this.Controls.Add(this.pnlVolumn);
			this.Controls.Add(this.picBtnDown);
			this.Controls.Add(this.picBtnUp);
			this.Controls.Add(this.picDownMin);
			this.Controls.Add(this.picClose);
			this.Controls.Add(this.picMin);
			this.Controls.Add(this.PanelLinkman);
			this.Controls.Add(this.picAD);
			this.Controls.Add(this.PanelChannel);
			this.Controls.Add(this.labVolDown);
			this.Controls.Add(this.labVolUp);
			this.Controls.Add(this.labLink);
			this.Controls.Add(this.labPrompt);
			this.Controls.Add(this.panel18);
			this.Controls.Add(this.PanelDiag);
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.PanelButton);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "RedVIP";
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.Closed += new System.EventHandler(this.frmMain_Closed);
			this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
			this.MouseLeave += new System.EventHandler(this.frmMain_MouseLeave);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.PanelButton.ResumeLayout(false);
			this.PanelDiag.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.pnlStyle.ResumeLayout(false);
			this.pnlVoMail.ResumeLayout(false);
			this.PanelChannel.ResumeLayout(false);
			this.PanelLinkman.ResumeLayout(false);
			this.pnlRender.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Render)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Render1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Recorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grabber)).EndInit();
			this.ResumeLayout(false);
		
		}
		#endregion
	}
}
