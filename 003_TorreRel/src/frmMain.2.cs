using System;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// The main window: keypad, contacts, channels and the menu. frmMain.cs holds its layout.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NotifyIcon NotifyOn;
		private System.Windows.Forms.Panel PanelButton;
		private System.Windows.Forms.PictureBox picButton6;
		private System.Windows.Forms.PictureBox picButton5;
		private System.Windows.Forms.PictureBox picButton4;
		private System.Windows.Forms.PictureBox picButton3;
		private System.Windows.Forms.PictureBox picButton2;
		private System.Windows.Forms.PictureBox picButton1;
		private System.Windows.Forms.Panel pnlTitle;
		internal System.Windows.Forms.Panel PanelDiag;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel pnlSymbol;
		private System.Windows.Forms.Panel pnlNum0;
		private System.Windows.Forms.Panel pnlStar;
		private System.Windows.Forms.Panel pnlNum9;
		private System.Windows.Forms.Panel pnlNum8;
		private System.Windows.Forms.Panel pnlNum7;
		private System.Windows.Forms.Panel pnlNum6;
		private System.Windows.Forms.Panel pnlNum5;
		private System.Windows.Forms.Panel pnlNum4;
		private System.Windows.Forms.Panel pnlNum3;
		private System.Windows.Forms.Panel pnlNum2;
		private System.Windows.Forms.Panel pnlNum1;
		private System.Windows.Forms.Panel pnlEnd;
		private System.Windows.Forms.Panel pnlClear;
		private System.Windows.Forms.Panel pnlMake;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label labShowNo;
		private System.Windows.Forms.Label labPhone;
		private System.Windows.Forms.Label labCallTime;
		private System.Windows.Forms.PictureBox picMovie;
		private System.Windows.Forms.PictureBox picLogMovie;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel pnlStyle;
		private System.Windows.Forms.Panel pnlPageRight;
		private System.Windows.Forms.Panel pnlLinkMan;
		private System.Windows.Forms.Panel pnlVoMail;
		private System.Windows.Forms.Panel pnlPageLeft;
		private System.Windows.Forms.Label labPrompt;
		private System.Windows.Forms.NotifyIcon NotifyOff;
		private System.Windows.Forms.NotifyIcon GarlaRelIcon;
		private System.Windows.Forms.Label labLink;
		private System.Windows.Forms.Timer timerClock;
		private System.Windows.Forms.Timer timerAD;
		private System.Windows.Forms.Label labVolUp;
		private System.Windows.Forms.Label labVolDown;
		private System.Windows.Forms.Timer timerEndRing;
		private System.Windows.Forms.Timer timerRing;
		private System.Windows.Forms.Panel PanelChannel;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.ListView lvwChannel;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox picAD;
		private System.Windows.Forms.Panel PanelLinkman;
		private System.Windows.Forms.LinkLabel lnkRefresh;
		internal System.Windows.Forms.ListView lvwLinkman;
		private System.Windows.Forms.PictureBox picMin;
		private System.Windows.Forms.PictureBox picClose;
		private System.Windows.Forms.PictureBox picDownMin;
		private System.Windows.Forms.PictureBox picBtnUp;
		private System.Windows.Forms.PictureBox picBtnDown;
		private System.Windows.Forms.Panel pnlVolumn;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.PictureBox picCamera;
		private System.Windows.Forms.Panel pnlRender;
		private AxTalreFen.AxVideoRender Render;
		private AxTalreFen.AxVideoRender Render1;
		private System.Windows.Forms.Timer timerState;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox picChat;
		private System.Windows.Forms.Label labChat;
		private AxTalreFen.AxAudioPlayer Player;
		private AxTalreFen.AxAudioRecorder Recorder;
		private AxTalreFen.AxEndPoint EndPoint;
		private AxTalreFen.AxVideoGrabber Grabber;
		private System.ComponentModel.IContainer components;

		private bool _isRegister;
		private bool _netConnected;
		private string _keyString = "";
		private string _lastKeyString = "";

		public frmMain()
		{
			InitializeComponent();
			RunData.pFrmMain = this;
		}

		protected override void Dispose(bool disposing)
		{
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
		/// 是否已在网守注册
		/// </summary>
		public bool pIsRegister
		{
			get{return _isRegister;}
		}

		/// <summary>
		/// 网络是否连接
		/// </summary>
		public bool pNetConnected
		{
			get{return _netConnected;}
		}

		/// <summary>
		/// 键盘输入的号码
		/// </summary>
		public string pKeyString
		{
			get{return _keyString;}
			set{_keyString = value;}
		}

		/// <summary>
		/// 上次拨打的号码
		/// </summary>
		public string pLastKeyString
		{
			get{return _lastKeyString;}
			set{_lastKeyString = value;}
		}

		public void PicButton1()
		{
		}

		public void PicButton2()
		{
		}

		public void PicButton3()
		{
		}

		public void PicButton4()
		{
		}

		public void PicButton5()
		{
		}

		public void PicButton6()
		{
		}

		public void SwitchPanel()
		{
		}

		public void MakeCall()
		{
		}

		public void InitUSBPhone()
		{
		}

		private void PanelButton_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void PanelButton_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton6_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton6_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picButton5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton5_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton5_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picButton4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton4_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton4_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picButton3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton3_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton3_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picButton2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton2_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton2_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picButton1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picButton1_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picButton1_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void frmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlSymbol_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlSymbol_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlStar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlStar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum9_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum9_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum8_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum8_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum7_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum7_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlEnd_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void pnlEnd_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlEnd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlClear_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlClear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlMake_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlMake_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void picMovie_Click(object sender, System.EventArgs e)
		{
		}

		private void pnlStyle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlStyle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageRight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlLinkMan_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlLinkMan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlVoMail_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlVoMail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void GarlaRelIcon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void GarlaRelIcon_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void labLink_Click(object sender, System.EventArgs e)
		{
		}

		private void labLink_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labLink_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labLink_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labLink_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void timerClock_Tick(object sender, System.EventArgs e)
		{
		}

		private void timerAD_Tick(object sender, System.EventArgs e)
		{
		}

		private void labVolUp_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void labVolUp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labVolUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labVolDown_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void labVolDown_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labVolDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void timerEndRing_Tick(object sender, System.EventArgs e)
		{
		}

		private void timerRing_Tick(object sender, System.EventArgs e)
		{
		}

		private void lvwChannel_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void picAD_Click(object sender, System.EventArgs e)
		{
		}

		private void lvwLinkman_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void lvwLinkman_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void picMin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picMin_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picMin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picClose_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picDownMin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picDownMin_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picDownMin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void timerRefresh_Tick(object sender, System.EventArgs e)
		{
		}

		private void picCamera_Click(object sender, System.EventArgs e)
		{
		}

		private void picCamera_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picCamera_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void timerState_Tick(object sender, System.EventArgs e)
		{
		}

		private void picChat_Click(object sender, System.EventArgs e)
		{
		}

		private void picChat_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picChat_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void labChat_Click(object sender, System.EventArgs e)
		{
		}

		private void labChat_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labChat_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labChat_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void labChat_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void EndPoint_OnAnswerCall(object sender, System.EventArgs e)
		{
		}

		private void EndPoint_OnUseGatekeeper(object sender, AxTalreFen._DEndPointEvents_OnUseGatekeeperEvent e)
		{
		}

		private void EndPoint_OnAudioStart(object sender, AxTalreFen._DEndPointEvents_OnAudioStartEvent e)
		{
		}

		private void EndPoint_OnVideoStart(object sender, AxTalreFen._DEndPointEvents_OnVideoStartEvent e)
		{
		}

		private void EndPoint_OnWaitForAnswer(object sender, System.EventArgs e)
		{
		}

		private void EndPoint_OnReceiveNonStandardMsg(object sender, AxTalreFen._DEndPointEvents_OnReceiveNonStandardMsgEvent e)
		{
		}

		private void EndPoint_OnConnectionEstablished(object sender, System.EventArgs e)
		{
		}

		private void EndPoint_OnConnectionCleared(object sender, AxTalreFen._DEndPointEvents_OnConnectionClearedEvent e)
		{
		}

		private void frmMain_Activated(object sender, System.EventArgs e)
		{
		}

		private void frmMain_Closed(object sender, System.EventArgs e)
		{
		}

		private void frmMain_Deactivate(object sender, System.EventArgs e)
		{
		}

		private void frmMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void frmMain_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void frmMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
	}
}
