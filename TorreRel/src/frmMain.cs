/*
 * Runs the main phone window: on load it starts the EndPoint control listening on ListenPort,
 * registers with the gatekeeper, loads the contact and channel lists from the server and starts
 * the status, refresh and advert timers. Keypad clicks and keyboard keys go through PressKey into
 * _keyString. MakeCall hands the number to EndPoint, whose events then move the call through
 * ringing, connected and cleared using the _isCalling, _isIncoming and _isConnected flags.
 * Incoming calls arrive through OnAnswerCall and are refused, answered, or offered in a frmListen
 * dialog whose Closed event decides the outcome. State is shared through RunData: other windows
 * are kept there and reused via ActivateForm, call records go into RunData.pDiagRecList, and
 * RunData.pFrmMain lets other windows reach DialNumber, SwitchPanel and ShowAmount.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TalreFen;

namespace TorreRel
{
	/// <summary>
	/// The main window: keypad, contacts, channels and the menu. frmMain.designer.cs holds its layout.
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

		/// <summary>
		/// Set only by EndPoint_OnUseGatekeeper and cleared on closing; while false, pnlMake
		/// re-registers instead of dialing and MakeCall refuses to dial.
		/// </summary>
		private bool _isRegister;
		private bool _netConnected;
		/// <summary>
		/// Digits typed on the keypad or taken from a selected contact; MakeCall empties it, so
		/// pressing Make again with an empty pad redials _lastKeyString.
		/// </summary>
		private string _keyString = "";
		private string _lastKeyString = "";
		/// <summary>
		/// True from MakeCall or OnAnswerCall until OnConnectionCleared, whether or not the other
		/// side ever answered.
		/// </summary>
		private bool _isCalling;
		/// <summary>
		/// Set only for calls announced by OnAnswerCall; it picks the answer and reject branches of
		/// the Make and End keys and the incoming states of the call record.
		/// </summary>
		private bool _isIncoming;
		/// <summary>
		/// Set by OnConnectionEstablished; once true, keypad presses are sent as user input over
		/// the call instead of being added to the number.
		/// </summary>
		private bool _isConnected;
		/// <summary>
		/// Number of the current call: MakeCall sets it for outgoing calls and
		/// OnReceiveNonStandardMsg for incoming ones; OnConnectionCleared writes it into the call
		/// record.
		/// </summary>
		private string _callNo = "";
		/// <summary>
		/// Start time of the current call as "yyyy-MM-dd HH:mm:ss", copied into the call record.
		/// </summary>
		private string _callTime = "";
		/// <summary>
		/// Current advert page, kept between 0 and the entry count minus one by ShowAdvertPage.
		/// </summary>
		private int _adIndex;
		/// <summary>
		/// Non-null only while the video window is open; picCamera_Click creates and clears it.
		/// </summary>
		private frmShowVideo _frmShowVideo;

		//网守注册及来电监听端口
		private const short ListenPort = 1720;

		/// <summary>
		/// Publishing the instance in RunData.pFrmMain lets other windows call DialNumber and
		/// ShowAmount; frmMain_Closed sets it back to null.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
			RunData.pFrmMain = this;
		}

		/// <summary>
		/// The NotifyIcons, timers and ImageList are created with this.components, so
		/// components.Dispose releases them; child controls are released by base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				//Mono leaves a docked tray icon's window behind when the icon is disposed while shown
				GarlaRelIcon.Visible = false;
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
			// Reflects the last gatekeeper result only; it does not update until a new
			// OnUseGatekeeper event arrives.
			get{return _isRegister;}
		}

		/// <summary>
		/// 网络是否连接
		/// </summary>
		public bool pNetConnected
		{
			// Refreshed every second by timerState_Tick.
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

		#region 窗体载入及关闭
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// The window has no border, so RunData.GetFormRegion supplies the shape that clips it.
			this.Region = new System.Drawing.Region(RunData.GetFormRegion());
			InitRes();
			InitPanel();
			// An existing list is kept, so call records gathered before this load are not lost.
			if(RunData.pDiagRecList == null)
			{
				RunData.pDiagRecList = new ArrayList();
			}
			// The volumes found at start are saved so frmMain_Closed can restore them after
			// ChangeVolume has changed the player volume.
			RunData.pOrgPlayerVolume = Player.Volume;
			RunData.pOrgRecorderVolume = Recorder.Volume;

			// Called directly so the tray icon shows the network state at once instead of after
			// the first one-second tick.
			timerState_Tick(null, null);
			// EndPoint must be initialised before it listens for calls, and it listens before it
			// registers, so an incoming call cannot arrive on an unready control.
			EndPoint.Initialize();
			EndPoint.StartListen("", ListenPort);
			RegisterGatekeeper();

			RunData.SendVerInfo();
			RunData.GetUserAmount();
			LoadLinkman();
			LoadChannel();

			//广告:主广告及各页的辅助广告
			InfoAdvert.GetAdvertInfo();
			InfoAdvert.ShowMainAdvert(new ArrayList(new PictureBox[] { picMovie, picAD }));

			// The timers start only after the first contact, channel and advert loads, so their
			// first ticks refresh or page through data that is already there.
			timerState.Enabled = true;
			timerRefresh.Enabled = true;
			timerAD.Enabled = true;
		}

		private void InitRes()
		{
			// Texts come from InfoLang and replace the designer defaults; labLink gets the
			// application version appended.
			labPhone.Font = RunData.pFont;
			labCallTime.Font = RunData.pFont;
			labCallTime.Text = InfoLang.GetResData("frmMain.LabCallTime.Text") + RunData.GetCallTimeString();
			labLink.Text = InfoLang.GetResData("frmMain.LabLink.Text") + Application.ProductVersion;
			labChat.Text = InfoLang.GetResData("frmMain.LabChat.Text");
			labPrompt.Font = RunData.pFont;
			linkLabel1.Font = RunData.pFont;
			linkLabel1.Text = InfoLang.GetResData("frmMain.LinkLabel1.Text");
			lnkRefresh.Font = RunData.pFont;
			lnkRefresh.Text = InfoLang.GetResData("frmMain.LnkRefresh.Text");
		}

		/// <summary>
		/// 频道及联系人面板与拨号面板在同一位置,号码在信息区内按行绘制.
		/// </summary>
		private void InitPanel()
		{
			// The designer places the channel and contact panels beside the window; moving them
			// onto PanelDiag makes the three panels overlap, and ShowPanel then picks one.
			PanelChannel.Location = PanelDiag.Location;
			PanelLinkman.Location = PanelDiag.Location;
			labShowNo.Visible = false;
			// KeyPreview lets frmMain_KeyDown see key presses even when a child control has focus,
			// so typing dials from any panel.
			this.KeyPreview = true;

			RunData.SetColumns(lvwChannel, "");
			RunData.SetColumns(lvwLinkman, "");

			// The contact list's context menu has two entries: the first adds a contact and the
			// second removes the selected one.
			ContextMenu menu = new ContextMenu();
			menu.MenuItems.Add(InfoLang.GetResData("frmMain.Menu1"), new EventHandler(AddLinkman));
			menu.MenuItems.Add(InfoLang.GetResData("frmMain.Menu2"), new EventHandler(RemoveLinkman));
			lvwLinkman.ContextMenu = menu;
			// Click, not LinkClicked: Mono finds no link in a label lower than its font (148x12).
			lnkRefresh.Click += new EventHandler(lnkRefresh_Click);
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An active call is hung up as ended by the local user, and the gatekeeper
			// registration is dropped, before the form goes away.
			if(_isCalling)
			{
				EndPoint.HangUp(VISCallEndReason.EndedByLocalUser, 1);
			}
			EndPoint.UnuseGatekeeper();
			_isRegister = false;
			// Every timer is stopped so no tick runs against a closing form.
			timerClock.Enabled = false;
			timerRing.Enabled = false;
			timerEndRing.Enabled = false;
			timerRefresh.Enabled = false;
			timerState.Enabled = false;
			timerAD.Enabled = false;
		}

		private void frmMain_Closed(object sender, System.EventArgs e)
		{
			// Closing the video through picCamera_Click stops the grabber and moves pnlRender back
			// before the video window closes.
			if(RunData.pIsOpenVideo)
			{
				picCamera_Click(null, null);
			}
			Player.Volume = RunData.pOrgPlayerVolume;
			Recorder.Volume = RunData.pOrgRecorderVolume;
			// Only the HID kind of USB phone has a key scan and device to stop; the generic audio
			// device needs nothing here.
			if(RunData.USBPhone == USBPhoneList.USBPhone)
			{
				CM_HID.StopKeyScan();
				CM_HID.CloseDevice();
			}
			GarlaRelIcon.Visible = false;
			RunData.pFrmMain = null;
			// Closing the main window ends the whole application, including any other windows
			// still open.
			Application.Exit();
		}
		#endregion

		#region 网守注册及网络状态
		/// <summary>
		/// 向网守注册,结果由OnUseGatekeeper返回.
		/// </summary>
		private void RegisterGatekeeper()
		{
			// The status line shows this text until EndPoint_OnUseGatekeeper reports the result.
			labPhone.Text = InfoLang.GetResData("frmMain.Msg1");
			EndPoint.UseGatekeeper(RunData.pSvrVoIP, RunData.pPassword);
		}

		private void EndPoint_OnUseGatekeeper(object sender, AxTalreFen._DEndPointEvents_OnUseGatekeeperEvent e)
		{
			// Any result other than RegistrationSuccessful leaves the phone unregistered; the user
			// can retry with the Make key.
			_isRegister = e.result == VISUseGKResult.RegistrationSuccessful;
			ShowAmount();
		}

		/// <summary>
		/// 空闲时显示注册状态及余额(RunData.GetUserAmount取得余额后调用).
		/// </summary>
		public void ShowAmount()
		{
			// During a call the status line belongs to the call, so balance updates from
			// timerRefresh are dropped until the call clears.
			if(_isCalling)
			{
				return;
			}
			if(!_isRegister)
			{
				labPhone.Text = InfoLang.GetResData("frmMain.Msg3");
				return;
			}
			labPhone.Text = InfoLang.GetResData("frmMain.Msg2") + RunData.pUserAmount;
		}

		private void timerState_Tick(object sender, System.EventArgs e)
		{
			_netConnected = RunData.InternetConnected();
			// Only the tray icon's image changes; NotifyOn and NotifyOff serve as holders for the
			// two icons.
			GarlaRelIcon.Icon = _netConnected ? NotifyOn.Icon : NotifyOff.Icon;
		}

		private void GarlaRelIcon_DoubleClick(object sender, System.EventArgs e)
		{
			ShowMainForm();
		}

		private void ShowMainForm()
		{
			// Show is needed because minimizing hides the window into the tray; restoring the
			// state and activating it brings it to the front.
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Activate();
		}

		private void GarlaRelIcon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		#endregion

		#region 窗口按钮及拖动
		private void frmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Dragging is handled by RunData.MoveForm because the window has no title bar; the
			// title panel and the info panel share this handler.
			RunData.MoveForm(this);
		}

		/// <summary>
		/// Hiding leaves only the tray icon; a double-click on it calls ShowMainForm.
		/// </summary>
		private void picMin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//最小化到任务栏图标
			this.Hide();
		}

		private void picMin_MouseLeave(object sender, System.EventArgs e)
		{
			picMin.Image = RunData.GetImageFromRes("AFormMin");
			HidePrompt();
		}

		private void picMin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// MouseMove fires on every pixel, so nothing happens while the prompt is already
			// shown; the hover image and prompt are loaded once per entry.
			if(labPrompt.Visible)
			{
				return;
			}
			picMin.Image = RunData.GetImageFromRes("BFormMin");
			ShowPrompt(CurrentButton.WinMin);
		}

		private void picClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
		}

		private void picClose_MouseLeave(object sender, System.EventArgs e)
		{
			picClose.Image = RunData.GetImageFromRes("AFormClose");
			HidePrompt();
		}

		private void picClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(labPrompt.Visible)
			{
				return;
			}
			picClose.Image = RunData.GetImageFromRes("BFormClose");
			ShowPrompt(CurrentButton.WinClose);
		}

		private void picDownMin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			picMin_MouseDown(sender, e);
		}

		private void picDownMin_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picDownMin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ShowPrompt(CurrentButton.ArrowDown);
		}

		/// <summary>
		/// 在labPrompt中显示按钮名称,名称为InfoLang中的frmMain.&lt;按钮&gt;.Text.
		/// </summary>
		private void ShowPrompt(CurrentButton button)
		{
			// The resource key is built from the enum name, so CurrentButton.WinMin looks up
			// "frmMain.WinMin.Text".
			labPrompt.Text = InfoLang.GetResData("frmMain." + button.ToString() + ".Text");
			labPrompt.Visible = true;
		}

		private void HidePrompt()
		{
			labPrompt.Visible = false;
		}

		private void frmMain_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void PanelButton_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void PanelButton_MouseEnter(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region 主菜单
		/// <summary>
		/// 已打开的窗口恢复并激活,返回false表示需要新建.
		/// </summary>
		private static bool ActivateForm(Form form)
		{
			// A non-null reference counts as an open window and is restored and activated; only
			// null makes the caller create a new one.
			if(form == null)
			{
				return false;
			}
			form.WindowState = FormWindowState.Normal;
			form.Activate();
			return true;
		}

		/// <summary>
		/// The six PicButton methods share one pattern: reuse the window held in RunData when there
		/// is one, otherwise create it, store it there and show it.
		/// </summary>
		public void PicButton1()
		{
			if(ActivateForm(RunData.pFrmMyAccount))
			{
				return;
			}
			RunData.pFrmMyAccount = new frmMyAccount();
			RunData.pFrmMyAccount.Show();
		}

		public void PicButton2()
		{
			if(ActivateForm(RunData.pFrmChannel))
			{
				return;
			}
			RunData.pFrmChannel = new frmChannel();
			RunData.pFrmChannel.Show();
		}

		public void PicButton3()
		{
			if(ActivateForm(RunData.pFrmSelfServer))
			{
				return;
			}
			RunData.pFrmSelfServer = new frmSelfServer();
			RunData.pFrmSelfServer.Show();
		}

		public void PicButton4()
		{
			if(ActivateForm(RunData.pFrmYellowPage))
			{
				return;
			}
			RunData.pFrmYellowPage = new frmYellowPage();
			RunData.pFrmYellowPage.Show();
		}

		public void PicButton5()
		{
			if(ActivateForm(RunData.pFrmBrowse))
			{
				return;
			}
			RunData.pFrmBrowse = new frmBrowse();
			RunData.pFrmBrowse.Show();
		}

		public void PicButton6()
		{
			if(ActivateForm(RunData.pFrmDiagList))
			{
				return;
			}
			RunData.pFrmDiagList = new frmDiagList();
			RunData.pFrmDiagList.Show();
		}

		/// <summary>
		/// 拨打其它窗口选中的号码:回到拨号面板并呼叫.
		/// </summary>
		public void DialNumber(string number)
		{
			// Clearing pKeyString makes MakeCall take pLastKeyString, which now holds the given
			// number; it stays replaced even if MakeCall returns early because a call is already
			// running.
			pKeyString = "";
			pLastKeyString = number;
			// SwitchPanel shows PanelDiag whenever PanelDiag is hidden, so this brings the keypad
			// back from the channel or contact panel.
			if(!PanelDiag.Visible)
			{
				SwitchPanel();
			}
			MakeCall();
			Activate();
		}

		private void picButton1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton1();
		}

		private void picButton1_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A01);
		}

		private void picButton1_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picButton2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton2();
		}

		private void picButton2_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A02);
		}

		private void picButton2_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picButton3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton3();
		}

		private void picButton3_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A03);
		}

		private void picButton3_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picButton4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton4();
		}

		private void picButton4_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A04);
		}

		private void picButton4_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picButton5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton5();
		}

		private void picButton5_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A05);
		}

		private void picButton5_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void picButton6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PicButton6();
		}

		private void picButton6_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.A06);
		}

		private void picButton6_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		/// <summary>
		/// The help window is reused like the PicButton windows; labChat_Click routes here too.
		/// </summary>
		private void picChat_Click(object sender, System.EventArgs e)
		{
			if(ActivateForm(RunData.pFrmHelp))
			{
				return;
			}
			RunData.pFrmHelp = new frmHelp();
			RunData.pFrmHelp.Show();
		}

		private void picChat_MouseEnter(object sender, System.EventArgs e)
		{
			ShowPrompt(CurrentButton.Chat);
		}

		private void picChat_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void labChat_Click(object sender, System.EventArgs e)
		{
			picChat_Click(sender, e);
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
		#endregion

		#region 面板切换
		/// <summary>
		/// 拨号面板与频道/联系人面板在同一位置,只显示其中之一.
		/// </summary>
		private void ShowPanel(Panel panel)
		{
			// Exactly one of the three overlapping panels is visible afterwards.
			PanelDiag.Visible = panel == PanelDiag;
			PanelChannel.Visible = panel == PanelChannel;
			PanelLinkman.Visible = panel == PanelLinkman;
		}

		/// <summary>
		/// 拨号面板显示时切换到频道面板,否则回到拨号面板.
		/// </summary>
		public void SwitchPanel()
		{
			// From the keypad it goes to channels; from either the channel or the contact panel it
			// goes back to the keypad.
			ShowPanel(PanelDiag.Visible ? PanelChannel : PanelDiag);
		}

		private void pnlStyle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlStyle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SwitchPanel();
		}

		private void pnlLinkMan_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlLinkMan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The contact button toggles between the contact panel and the keypad, whichever panel
			// was showing before.
			ShowPanel(PanelLinkman.Visible ? PanelDiag : PanelLinkman);
		}

		private void pnlVoMail_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlVoMail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageRight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// ShowAdvertPage wraps the index, so paging past the last advert returns to the first.
			ShowAdvertPage(_adIndex + 1);
		}

		private void pnlPageLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlPageLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ShowAdvertPage(_adIndex - 1);
		}
		#endregion

		#region 联系人及频道列表
		/// <summary>
		/// 从服务器读取联系人,每项的Tag为联系人号码.
		/// </summary>
		private void LoadLinkman()
		{
			// Empty arguments read the contact list; AddLinkman and RemoveLinkman pass "0" and
			// "2". The first '|' field of each row is the number, used both as the item text and
			// as its Tag.
			string strResult = RunData.SetLinkmanData("", "");
			lvwLinkman.Items.Clear();
			// The refresh link is disabled in the designer and enabled after the first load.
			lnkRefresh.Enabled = true;
			foreach(string row in RunData.GetRows(strResult))
			{
				string number = row.Split('|')[0];
				ListViewItem item = lvwLinkman.Items.Add(number, 0);
				item.Tag = number;
			}
		}

		private void lnkRefresh_Click(object sender, System.EventArgs e)
		{
			LoadLinkman();
		}

		private void timerRefresh_Tick(object sender, System.EventArgs e)
		{
			// Every 30 seconds the contact list and the balance are fetched again; the balance
			// reaches the status line through ShowAmount.
			LoadLinkman();
			RunData.GetUserAmount();
		}

		private void AddLinkman(object sender, System.EventArgs e)
		{
			using frmAddLinkman frmAdd = new frmAddLinkman();
			if(frmAdd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The reply is split on '|' and the first field "200" means success; a failing reply
			// with four fields carries its own message in the last field, otherwise the generic
			// Msg12 text is shown.
			string[] strRs = RunData.SetLinkmanData("0", frmAdd.pPhoneNo.Trim()).Split('|');
			if(strRs[0] != "200")
			{
				RunData.ShowMsg(strRs.Length == 4 ? strRs[3] : InfoLang.GetResData("frmMain.Msg12"));
				return;
			}
			LoadLinkman();
		}

		private void RemoveLinkman(object sender, System.EventArgs e)
		{
			if(lvwLinkman.SelectedItems.Count == 0)
			{
				return;
			}
			// The number is read from Tag, which LoadLinkman fills with the same number as the
			// text.
			string number = lvwLinkman.SelectedItems[0].Tag.ToString();
			if(MessageBox.Show(InfoLang.GetResData("frmMain.Msg11") + number + "?", InfoLang.GetResData("frmDownVideo.Msg13"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			if(RunData.SetLinkmanData("2", number).Split('|')[0] != "200")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmMain.Msg12"));
				return;
			}
			LoadLinkman();
		}

		private void lvwLinkman_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Selections are ignored during a call so the display keeps showing the call's number.
			if(lvwLinkman.SelectedItems.Count == 0 || _isCalling)
			{
				return;
			}
			pKeyString = lvwLinkman.SelectedItems[0].Tag.ToString();
			ShowNumber(pKeyString);
		}

		private void lvwLinkman_DoubleClick(object sender, System.EventArgs e)
		{
			if(lvwLinkman.SelectedItems.Count == 0)
			{
				return;
			}
			// MakeCall returns without dialing when a call is already running.
			pKeyString = lvwLinkman.SelectedItems[0].Tag.ToString();
			MakeCall();
		}

		/// <summary>
		/// 频道面板列出顶级频道,没有频道时显示一项提示.
		/// </summary>
		private void LoadChannel()
		{
			string strResult = RunData.GetTopChannelData();
			lvwChannel.Items.Clear();
			foreach(string row in RunData.GetRows(strResult))
			{
				// Field 0 is the channel id, stored in Tag, and field 1 is the name shown; a row
				// with fewer than two fields would make w[1] throw.
				string[] w = row.Split('|');
				lvwChannel.Items.Add(w[1], 0).Tag = w[0];
			}
			if(lvwChannel.Items.Count == 0)
			{
				// The placeholder item has no Tag; double-clicking it still opens the channel
				// window, as for any item.
				lvwChannel.Items.Add(InfoLang.GetResData("frmMain.ListView.Item.Text"), 0);
			}
			linkLabel1.Enabled = true;
			lvwChannel.Enabled = true;
			lvwChannel.Visible = true;
		}

		private void lvwChannel_DoubleClick(object sender, System.EventArgs e)
		{
			PicButton2();
		}
		#endregion

		#region 拨号键盘
		/// <summary>
		/// 按键:通话中作为用户输入发送,否则加入号码.
		/// </summary>
		private void PressKey(string key)
		{
			// The last key is also stored in RunData before the key sound plays.
			RunData.pKeyString = key;
			RunData.PlayKeySound();
			// In a connected call the key goes to the far end through EndPoint using
			// RunData.pSendUserInputModes; while a call is only ringing the key is dropped; when
			// idle it is appended, so "12" followed by "3" becomes "123".
			if(_isConnected)
			{
				EndPoint.SendUserInput(key, RunData.pSendUserInputModes);
				return;
			}
			if(_isCalling)
			{
				return;
			}
			pKeyString = pKeyString + key;
			ShowNumber(pKeyString);
		}

		/// <summary>
		/// 号码显示在信息区,由pnlInfo_Paint按行绘制.
		/// </summary>
		private void ShowNumber(string number)
		{
			// labShowNo is hidden by InitPanel and only carries the text, font and colour;
			// pnlInfo_Paint draws the number from it.
			labShowNo.Text = number;
			pnlInfo.Invalidate();
		}

		private void pnlInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//每行RunData.pRegionLine个字符
			string text = labShowNo.Text;
			// Each line holds RunData.pRegionLine characters and starts one font height lower:
			// with 8 per line, a 20-character number gives lines of 8, 8 and 4. Lines whose bottom
			// would pass RunData.pRegionMaxY are not drawn.
			int lineHeight = labShowNo.Font.Height;
			int y = RunData.pRegionY;
			// The text is drawn in labShowNo's BackColor.
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(labShowNo.BackColor);
			for(int i = 0; i < text.Length && y + lineHeight <= RunData.pRegionMaxY; i += RunData.pRegionLine)
			{
				string line = text.Substring(i, Math.Min(RunData.pRegionLine, text.Length - i));
				e.Graphics.DrawString(line, labShowNo.Font, brush, RunData.pRegionX, y);
				y += lineHeight;
			}
			brush.Dispose();
		}

		private void pnlEnd_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void pnlNum0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("0");
		}

		private void pnlNum0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("1");
		}

		private void pnlNum1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("2");
		}

		private void pnlNum2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("3");
		}

		private void pnlNum3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("4");
		}

		private void pnlNum4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("5");
		}

		private void pnlNum5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("6");
		}

		private void pnlNum6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum7_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("7");
		}

		private void pnlNum7_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum8_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("8");
		}

		private void pnlNum8_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlNum9_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("9");
		}

		private void pnlNum9_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlStar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("*");
		}

		private void pnlStar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlSymbol_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PressKey("#");
		}

		private void pnlSymbol_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void pnlClear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The guard keeps Substring from running on an empty string and keeps the number fixed
			// while a call is running.
			if(_isCalling || pKeyString == "")
			{
				return;
			}
			pKeyString = pKeyString.Substring(0, pKeyString.Length - 1);
			ShowNumber(pKeyString);
		}

		private void pnlClear_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// 摘机:接听来电,未注册时重新注册,否则拨号.
		/// </summary>
		private void pnlMake_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// For a ringing incoming call the open frmListen dialog is asked to answer; with no
			// dialog, EndPoint answers directly.
			if(_isIncoming && !_isConnected)
			{
				if(RunData.pFrmListen != null)
				{
					RunData.pFrmListen.MakeCall();
				}
				else
				{
					EndPoint.AnswerCall();
				}
				return;
			}
			// An unregistered phone retries registration instead of dialing; a second press after
			// success dials.
			if(!_isRegister)
			{
				RegisterGatekeeper();
				return;
			}
			MakeCall();
		}

		private void pnlMake_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// 挂机:拒接来电或挂断通话,空闲时清除号码.
		/// </summary>
		private void pnlEnd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Mirrors pnlMake: a ringing incoming call is refused, through the dialog if it is
			// open, with EndedByAnswerDenied; any other call is hung up as ended by the local
			// user; when idle, the typed number is cleared.
			if(_isIncoming && !_isConnected)
			{
				if(RunData.pFrmListen != null)
				{
					RunData.pFrmListen.EndCall();
				}
				else
				{
					EndPoint.HangUp(VISCallEndReason.EndedByAnswerDenied, 0);
				}
				return;
			}
			if(_isCalling)
			{
				EndPoint.HangUp(VISCallEndReason.EndedByLocalUser, 0);
				return;
			}
			pKeyString = "";
			ShowNumber("");
		}

		private void pnlEnd_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void frmMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Top-row digits count only without Shift; the digit is the offset from Keys.D0, so
			// Keys.D7 gives "7". Number-pad digits work the same from Keys.NumPad0.
			if(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift)
			{
				PressKey(((int)(e.KeyCode - Keys.D0)).ToString());
			}
			else if(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
			{
				PressKey(((int)(e.KeyCode - Keys.NumPad0)).ToString());
			}
			else if(e.KeyCode == Keys.Multiply)
			{
				PressKey("*");
			}
			else if(e.KeyCode == Keys.Back)
			{
				// The Back, Enter and Escape branches pass null event args, which the three
				// handlers never read.
				pnlClear_MouseDown(sender, null);
			}
			else if(e.KeyCode == Keys.Enter)
			{
				pnlMake_MouseDown(sender, null);
			}
			else if(e.KeyCode == Keys.Escape)
			{
				pnlEnd_MouseDown(sender, null);
			}
		}

		private void frmMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		#endregion

		#region 呼叫
		/// <summary>
		/// 拨打pKeyString,为空时重拨pLastKeyString.
		/// </summary>
		public void MakeCall()
		{
			// An empty pad redials: pKeyString "" and pLastKeyString "8001" dial "8001". With both
			// empty, or with a call running, nothing happens.
			string number = pKeyString == "" ? pLastKeyString : pKeyString;
			if(number == "" || _isCalling)
			{
				return;
			}
			if(!_isRegister)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmMain.Msg4"));
				return;
			}
			// The number becomes the redial number and the pad is cleared before dialing.
			pLastKeyString = number;
			pKeyString = "";
			_callNo = number;
			_callTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// The call flags are set before EndPoint.MakeCall so that events raised during dialing
			// see an outgoing call in progress.
			_isCalling = true;
			_isIncoming = false;
			ShowNumber(number);
			labPhone.Text = InfoLang.GetResData("frmMain.Msg5");
			// When EndPoint refuses the call at once, the flag is reset and the status line goes
			// back to the balance.
			if(!EndPoint.MakeCall(number))
			{
				_isCalling = false;
				ShowAmount();
			}
		}

		private void EndPoint_OnWaitForAnswer(object sender, System.EventArgs e)
		{
			labPhone.Text = InfoLang.GetResData("frmMain.Msg6");
			// timerRing has no Interval in the designer, so it ticks at the WinForms default of
			// 100 ms; incoming calls use the same timer.
			timerRing.Enabled = true;
		}

		private void timerRing_Tick(object sender, System.EventArgs e)
		{
			RunData.PlayCallRing();
		}

		/// <summary>
		/// Stops every ring source: the ring timer, the played sound and whichever USB phone kind
		/// is in use. It is called on connect, on clear and when the incoming-call dialog closes.
		/// </summary>
		private void StopRing()
		{
			timerRing.Enabled = false;
			RunData.StopPlaySound();
			if(RunData.USBPhone == USBPhoneList.USBPhone)
			{
				CM_HID.StopBuzzer();
			}
			if(RunData.USBPhone == USBPhoneList.GenericUSBAudioDevice)
			{
				CM_HID.USBPhone_Ring(CM_HID.USBPHONE_RING_OFF);
			}
		}

		private void EndPoint_OnConnectionEstablished(object sender, System.EventArgs e)
		{
			StopRing();
			_isConnected = true;
			// The call time is counted in RunData.pCallTimes, one step per one-second tick of
			// timerClock, and formatted by GetCallTimeString.
			RunData.pCallTimes = 0;
			labPhone.Text = InfoLang.GetResData("frmMain.Msg7");
			labCallTime.Text = InfoLang.GetResData("frmMain.LabCallTime.Text") + RunData.GetCallTimeString();
			timerClock.Enabled = true;
		}

		private void timerClock_Tick(object sender, System.EventArgs e)
		{
			RunData.pCallTimes = RunData.pCallTimes + 1;
			labCallTime.Text = InfoLang.GetResData("frmMain.LabCallTime.Text") + RunData.GetCallTimeString();
		}

		private void EndPoint_OnAudioStart(object sender, AxTalreFen._DEndPointEvents_OnAudioStartEvent e)
		{
			// Audio and video start show the codec name after the connected text.
			labPhone.Text = InfoLang.GetResData("frmMain.Msg7") + " " + e.codecName;
		}

		private void EndPoint_OnVideoStart(object sender, AxTalreFen._DEndPointEvents_OnVideoStartEvent e)
		{
			labPhone.Text = InfoLang.GetResData("frmMain.Msg7") + " " + e.codecName;
		}

		private void EndPoint_OnConnectionCleared(object sender, AxTalreFen._DEndPointEvents_OnConnectionClearedEvent e)
		{
			StopRing();
			timerClock.Enabled = false;
			// The flags are copied before being reset because the call record needs their values
			// from the call that just ended.
			bool incoming = _isIncoming;
			bool connected = _isConnected;
			_isCalling = false;
			_isIncoming = false;
			_isConnected = false;
			// A still-open incoming-call dialog is ended together with the call.
			if(RunData.pFrmListen != null)
			{
				RunData.pFrmListen.EndCall();
			}
			// The duration reported by the event replaces the locally counted seconds for both the
			// display and the record.
			RunData.pCallTimes = e.duration;
			labCallTime.Text = InfoLang.GetResData("frmMain.LabCallTime.Text") + RunData.GetCallTimeString();

			//通话记录
			DiagListInfo diagInfo = new DiagListInfo();
			// Outgoing connected gives State1, incoming connected State2, outgoing unanswered
			// State3 and incoming unanswered State4; a missed incoming call looks up
			// "frmMain.State4".
			diagInfo.state = InfoLang.GetResData("frmMain.State" + (incoming ? (connected ? "2" : "4") : (connected ? "1" : "3")));
			diagInfo.DiagTime = RunData.GetCallTimeString();
			diagInfo.DestName = _callNo;
			diagInfo.DestNO = _callNo;
			diagInfo.CallTime = _callTime;
			RunData.pDiagRecList.Add(diagInfo);

			// The end reason is looked up by its enum name, e.g. "frmMain.EndedByLocalUser"; when
			// the lookup returns "", the raw enum name is shown.
			string reason = InfoLang.GetResData("frmMain." + e.reason.ToString());
			labPhone.Text = InfoLang.GetResData("frmMain.Msg9") + (reason == "" ? e.reason.ToString() : reason);
			// timerEndRing fires one second later.
			timerEndRing.Enabled = true;
		}

		/// <summary>
		/// 播放挂机音,随后显示注册状态及余额.
		/// </summary>
		private void timerEndRing_Tick(object sender, System.EventArgs e)
		{
			// The timer disables itself first, so it runs once per cleared call.
			timerEndRing.Enabled = false;
			RunData.PlayEndRing();
			// If a new call has started within that second, the number display and balance refresh
			// are skipped so the new call's status stays.
			if(!_isCalling)
			{
				ShowNumber(pKeyString);
				RunData.GetUserAmount();
			}
		}
		#endregion

		#region 来电
		/// <summary>
		/// OnAnswerCall displays _callNo, so the number must arrive here first; without such a
		/// message the number of the previous call remains.
		/// </summary>
		private void EndPoint_OnReceiveNonStandardMsg(object sender, AxTalreFen._DEndPointEvents_OnReceiveNonStandardMsgEvent e)
		{
			//来电号码
			_callNo = e.value;
		}

		/// <summary>
		/// 来电:全部拒接,自动接听,或由来电提示框选择.
		/// </summary>
		private void EndPoint_OnAnswerCall(object sender, System.EventArgs e)
		{
			// The flags are set before the refuse and auto-answer branches, so the later
			// OnConnectionCleared records the call as incoming.
			_isCalling = true;
			_isIncoming = true;
			_isConnected = false;
			_callTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			ShowNumber(_callNo);
			labPhone.Text = InfoLang.GetResData("frmMain.Msg8") + _callNo;
			// A nonzero RunData.pRefuseAll refuses every call; otherwise a nonzero
			// RunData.pAutoAnswer answers without ringing.
			if(RunData.pRefuseAll != 0)
			{
				EndPoint.HangUp(VISCallEndReason.EndedByAnswerDenied, 0);
				return;
			}
			if(RunData.pAutoAnswer != 0)
			{
				EndPoint.AnswerCall();
				return;
			}
			timerRing.Enabled = true;
			if(RunData.USBPhone == USBPhoneList.USBPhone)
			{
				CM_HID.StartBuzzer();
			}
			if(RunData.USBPhone == USBPhoneList.GenericUSBAudioDevice)
			{
				CM_HID.USBPhone_Ring(CM_HID.USBPHONE_RING_ON);
			}
			// The dialog is kept in RunData.pFrmListen so the Make and End keys and
			// OnConnectionCleared can reach it.
			RunData.pFrmListen = new frmListen(_callNo);
			RunData.pFrmListen.Closed += new EventHandler(frmListen_Closed);
			RunData.pFrmListen.Show();
		}

		/// <summary>
		/// 来电提示框关闭:确定为接听,取消为拒接.
		/// </summary>
		private void frmListen_Closed(object sender, System.EventArgs e)
		{
			frmListen frmListen = (frmListen)sender;
			StopRing();
			// Ringing stops in every case; if the call was already cleared or answered, closing
			// the dialog changes nothing more.
			if(!_isIncoming || _isConnected)
			{
				return;
			}
			// Any result other than OK refuses the call.
			if(frmListen.DialogResult != DialogResult.OK)
			{
				EndPoint.HangUp(VISCallEndReason.EndedByAnswerDenied, 0);
				return;
			}
			EndPoint.AnswerCall();
			if(frmListen.pIsOpenWin)
			{
				ShowMainForm();
			}
		}

		/// <summary>
		/// 检测USB话机并选择其语音设备.
		/// </summary>
		public void InitUSBPhone()
		{
			// Runs the detection only while no USB phone kind is set, so later calls do nothing
			// once one is chosen.
			if(RunData.USBPhone != USBPhoneList.None)
			{
				return;
			}
			if(RunData.GetUSBPhoneSect())
			{
				// The HID path passes the window handle and the message ids the device should
				// post; a nonzero return means the device was found and key scanning starts.
				if(CM_HID.StartDeviceDetection(this.Handle, CM_HID.WM_HID_DEV_ADDED, CM_HID.WM_HID_DEV_REMOVED, CM_HID.WM_HID_KEY_DOWN, CM_HID.WM_HID_KEY_UP,
					CM_HID.WM_HID_VOLUME_DOWN, CM_HID.WM_HID_VOLUME_UP, CM_HID.WM_HID_PLAYBACK_MUTE, CM_HID.WM_HID_RECORD_MUTE) != 0)
				{
					RunData.USBPhone = USBPhoneList.USBPhone;
					CM_HID.StartKeyScan();
				}
			}
			else if(CM_HID.USBPhone_Open(this.Handle) != 0)
			{
				RunData.USBPhone = USBPhoneList.GenericUSBAudioDevice;
			}
			if(RunData.USBPhone == USBPhoneList.None)
			{
				return;
			}
			//选择USB语音设备
			for(int i = 0; Player.DeviceName(i) != ""; i++)
			{
				// Devices are enumerated until DeviceName returns "", and every name containing
				// "USB" in any case overwrites the choice, so the last match wins: with
				// "Speakers", "USB Audio" and "USB Headset", index 2 is chosen.
				if(Player.DeviceName(i).ToUpper().IndexOf("USB") != -1)
				{
					AudioDevice.PlayerIndex = i;
					AudioDevice.PlayerName = Player.DeviceName(i);
				}
			}
			for(int i = 0; Recorder.DeviceName(i) != ""; i++)
			{
				// The recorder is chosen the same way, independently of the player.
				if(Recorder.DeviceName(i).ToUpper().IndexOf("USB") != -1)
				{
					AudioDevice.RecorderIndex = i;
					AudioDevice.RecorderName = Recorder.DeviceName(i);
				}
			}
		}
		#endregion

		#region 音量及视频
		private void ChangeVolume(int step)
		{
			// The volume is clamped to 0..100 in steps of 10, so 95 plus 10 gives 100 and 5 minus
			// 10 gives 0.
			Player.Volume = Math.Max(0, Math.Min(100, Player.Volume + step));
			labPrompt.Text = InfoLang.GetResData("frmMain.Msg10") + Player.Volume.ToString();
			// The readout is written to labPrompt directly; because the volume labels' MouseMove
			// handlers skip while the prompt is visible, it stays until the mouse leaves.
			labPrompt.Visible = true;
		}

		private void labVolUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ChangeVolume(10);
		}

		private void labVolUp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(!labPrompt.Visible)
			{
				ShowPrompt(CurrentButton.VolUp);
			}
		}

		private void labVolUp_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		private void labVolDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ChangeVolume(-10);
		}

		private void labVolDown_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(!labPrompt.Visible)
			{
				ShowPrompt(CurrentButton.VolDown);
			}
		}

		private void labVolDown_MouseLeave(object sender, System.EventArgs e)
		{
			HidePrompt();
		}

		/// <summary>
		/// 视频窗口:pnlRender移入frmShowVideo,摄像头开始采集;再次点击关闭.
		/// </summary>
		private void picCamera_Click(object sender, System.EventArgs e)
		{
			if(!RunData.pIsOpenVideo)
			{
				_frmShowVideo = new frmShowVideo();
				// The video window opens to the left of the main window, clamped at the screen
				// edge: Left 100 and width 360 give x 0.
				_frmShowVideo.Location = new System.Drawing.Point(Math.Max(0, this.Left - _frmShowVideo.Width), this.Top);
				pnlRender.Location = new System.Drawing.Point(0, 0);
				// Adding pnlRender to the new form moves it out of this form together with both
				// renderers.
				_frmShowVideo.Controls.Add(pnlRender);
				Render.Visible = true;
				Render1.Visible = true;
				Grabber.Start();
				_frmShowVideo.Show();
				RunData.pIsOpenVideo = true;
				return;
			}
			Grabber.Stop();
			Render.Visible = false;
			Render1.Visible = false;
			// pnlRender is moved back before the video form closes, since closing that form would
			// dispose its child controls and the next open needs the panel.
			this.Controls.Add(pnlRender);
			_frmShowVideo.Close();
			_frmShowVideo = null;
			RunData.pIsOpenVideo = false;
		}

		private void picCamera_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void picCamera_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void picMovie_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region 广告
		/// <summary>
		/// 显示第index页的辅助广告(picAD.Tag中以'|'分隔的各项),并显示翻页按钮.
		/// </summary>
		private void ShowAdvertPage(int index)
		{
			if(picAD.Tag == null || picAD.Tag.ToString() == "")
			{
				return;
			}
			// picAD.Tag holds the adverts as '|'-separated entries; without entries nothing
			// happens.
			int count = picAD.Tag.ToString().Split('|').Length;
			// The double modulo also wraps negative pages: with 3 entries, -1 becomes 2 and 3
			// becomes 0.
			_adIndex = (index % count + count) % count;
			InfoAdvert.ShowADPicture(picAD, _adIndex);
			//翻页按钮在按键栏两端的按键上
			pnlVoMail.Enabled = true;
			pnlPageLeft.Visible = true;
			pnlPageRight.Visible = true;
		}

		private void timerAD_Tick(object sender, System.EventArgs e)
		{
			// Every 5 seconds the next advert page is shown.
			ShowAdvertPage(_adIndex + 1);
		}

		private void picAD_Click(object sender, System.EventArgs e)
		{
			// The link belongs to the advert page currently shown.
			InfoAdvert.OpenLink(picAD, _adIndex);
		}
		#endregion

		private void frmMain_Activated(object sender, System.EventArgs e)
		{
		}

		private void frmMain_Deactivate(object sender, System.EventArgs e)
		{
		}
	}
}
