/*
 * Builds a borderless voice-channel window whose three top tabs swap what the body shows. The
 * voice and guide tabs load fixed text pages into one read-only rich text box, and the list tab
 * shows a channel tree. Each tab panel's Tag string records which tab is active. InitPanel seeds
 * these Tags, only InitMainButton changes them afterwards, and the tab handlers and the advert
 * click read them. The tree is filled lazily from '|'-separated server rows, which may be filtered
 * against the local channelinfo.ini text cached in RunData. Each expandable node gets an empty
 * dummy child, and tvwChannel_BeforeExpand replaces it with columns or services fetched on demand.
 * Double-clicking a node shows either intro text or a service detail panel, whose dial button
 * passes the service number to the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace TorreRel
{
    /// <summary>
    /// Voice-channel window with three tabs: channel intro pages, application guides, and a lazily
    /// loaded tree of channels, columns and services fetched from the server and filtered by the
    /// local channelinfo.ini list.
    /// </summary>
    public class frmChannel : System.Windows.Forms.Form
    {
        private Panel panel2;
        public Label label1;
        private Label label3;
        private PictureBox pictureBox1;
        private Panel pnlChannelList;
        private Panel pnlChannel3;
        private Label labChannel3;
        private Panel pnlChannel1;
        private Label labChannel1;
        private Panel pnlChannel4;
        private Label labChannel4;
        private Panel pnlChannel2;
        private Label labChannel2;
        private Panel pnlBaseInfo0;
        private Label label7;
        private Label label5;
        private Panel pnlClose;
        private Panel pnlMin;
        /// <summary>
        /// Shared text area for all eight intro and guide pages; ShowContent replaces its whole
        /// Text on each call, and the list tab hides it.
        /// </summary>
        private RichTextBox rchContent;
        /// <summary>
        /// Backing field for pLastLabel; Load assigns labChannel1 before the first ShowContent
        /// call.
        /// </summary>
        private Label _lastLabel;
        public Panel pnlVoChannel;
        private Panel pnlApply;
        private Panel pnlApplyList;
        private Panel pnlApply3;
        private Label labApply3;
        private Panel pnlApply2;
        private Label labApply2;
        private Panel pnlApply4;
        private Label labApply4;
        private Panel pnlApply1;
        private Label labApply1;
        private Panel panel7;
        private Label label9;
        private PictureBox picAD;
        public Panel pnlList;
        public Label label2;
        public TreeView tvwChannel;
        /// <summary>
        /// Right-hand panel for channel and column intros. pnlChannel takes the same place for
        /// services, and ClickTreeNode shows only one of the two.
        /// </summary>
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label labTheme1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Service detail panel filled by ShowChannelInfo; its read-only text boxes keep their
        /// designer placeholder text until a service node is double-clicked.
        /// </summary>
        private System.Windows.Forms.Panel pnlChannel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlPhoto;
        /// <summary>
        /// ActiveX browser inside pnlPhoto; it is used only to show a service's photo link.
        /// </summary>
        private AxSHDocVw.AxWebBrowser WebPhoto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labBaseFee;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCaption;
        private System.Windows.Forms.TextBox txtChannelName;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtPresider;
        private System.Windows.Forms.TextBox txtTheme;
        private System.Windows.Forms.RichTextBox rchContent1;
        public Button DiagButton;
        public Button AllChannelButton;
        public Button ChannelQueryButton;
        private Label label4;
        /// <summary>
        /// The label currently drawn in the highlight colour; ShowContent resets it to black before
        /// choosing a new one.
        /// </summary>
        private System.Windows.Forms.Label pLastLabel
        {
            get
            {
                return this._lastLabel;
            }
            set
            {
                this._lastLabel = value;
            }
        }


        /// <summary>
        /// Owns imageList1, which is created with this container, so Dispose releases it with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; final positions, localized texts and data loading wait for the
        /// Load event.
        /// </summary>
        public frmChannel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitPanel overwrites many of these designer positions and sizes during Load, for example
        /// the off-form locations of pnlChannelList and rchContent. Each tab or page label is wired
        /// to the same MouseDown handler as its panel, so a click on the text and a click on the
        /// panel behave alike.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmChannel));
            this.DiagButton = new Button();
            this.panel2 = new Panel();
            this.panel2.Controls.Add(this.pnlList = new Panel());
            this.pnlList.BackgroundImage = (Image)resources.GetObject("pnlList.BackgroundImage");
            this.pnlList.Controls.Add(this.label2 = new Label());
            this.panel2.Controls.Add(this.pnlVoChannel = new Panel());
            this.pnlVoChannel.BackgroundImage = (Image)resources.GetObject("pnlVoChannel.BackgroundImage");
            this.pnlVoChannel.Controls.Add(this.label1 = new Label());
            this.panel2.Controls.Add(this.pnlApply = new Panel());
            this.pnlApply.BackgroundImage = (Image)resources.GetObject("pnlApply.BackgroundImage");
            this.pnlApply.Controls.Add(this.label3 = new Label());
            this.pictureBox1 = new PictureBox();
            this.pnlChannelList = new Panel();
            this.pnlChannelList.Controls.Add(this.pnlChannel3 = new Panel());
            this.pnlChannel3.BackColor = Color.Transparent;
            this.pnlChannel3.BackgroundImage = (Image)resources.GetObject("pnlChannel3.BackgroundImage");
            this.pnlChannel3.Controls.Add(this.labChannel3 = new Label());
            this.pnlChannelList.Controls.Add(this.pnlChannel1 = new Panel());
            this.pnlChannel1.BackColor = Color.Transparent;
            this.pnlChannel1.BackgroundImage = (Image)resources.GetObject("pnlChannel1.BackgroundImage");
            this.pnlChannel1.Controls.Add(this.labChannel1 = new Label());
            this.pnlChannelList.Controls.Add(this.pnlChannel4 = new Panel());
            this.pnlChannel4.BackColor = Color.Transparent;
            this.pnlChannel4.BackgroundImage = (Image)resources.GetObject("pnlChannel4.BackgroundImage");
            this.pnlChannel4.Controls.Add(this.labChannel4 = new Label());
            this.pnlChannelList.Controls.Add(this.pnlChannel2 = new Panel());
            this.pnlChannel2.BackColor = Color.Transparent;
            this.pnlChannel2.BackgroundImage = (Image)resources.GetObject("pnlChannel2.BackgroundImage");
            this.pnlChannel2.Controls.Add(this.labChannel2 = new Label());
            this.pnlChannelList.Controls.Add(this.pnlBaseInfo0 = new Panel());
            this.pnlBaseInfo0.BackgroundImage = (Image)resources.GetObject("pnlBaseInfo0.BackgroundImage");
            this.pnlBaseInfo0.Controls.Add(this.label7 = new Label());
            this.label5 = new Label();
            this.pnlClose = new Panel();
            this.pnlClose.BackgroundImage = (Image)resources.GetObject("pnlClose.BackgroundImage");
            this.pnlMin = new Panel();
            this.pnlMin.BackgroundImage = (Image)resources.GetObject("pnlMin.BackgroundImage");
            this.rchContent = new RichTextBox();
            this.pnlApplyList = new Panel();
            this.pnlApplyList.Controls.Add(this.pnlApply3 = new Panel());
            this.pnlApply3.BackColor = Color.Transparent;
            this.pnlApply3.BackgroundImage = (Image)resources.GetObject("pnlApply3.BackgroundImage");
            this.pnlApply3.Controls.Add(this.labApply3 = new Label());
            this.pnlApplyList.Controls.Add(this.pnlApply2 = new Panel());
            this.pnlApply2.BackColor = Color.Transparent;
            this.pnlApply2.BackgroundImage = (Image)resources.GetObject("pnlApply2.BackgroundImage");
            this.pnlApply2.Controls.Add(this.labApply2 = new Label());
            this.pnlApplyList.Controls.Add(this.pnlApply4 = new Panel());
            this.pnlApply4.BackColor = Color.Transparent;
            this.pnlApply4.BackgroundImage = (Image)resources.GetObject("pnlApply4.BackgroundImage");
            this.pnlApply4.Controls.Add(this.labApply4 = new Label());
            this.pnlApplyList.Controls.Add(this.pnlApply1 = new Panel());
            this.pnlApply1.BackColor = Color.Transparent;
            this.pnlApply1.BackgroundImage = (Image)resources.GetObject("pnlApply1.BackgroundImage");
            this.pnlApply1.Controls.Add(this.labApply1 = new Label());
            this.pnlApplyList.Controls.Add(this.panel7 = new Panel());
            this.panel7.BackgroundImage = (Image)resources.GetObject("panel7.BackgroundImage");
            this.panel7.Controls.Add(this.label9 = new Label());
            this.picAD = new PictureBox();
            this.tvwChannel = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.pnlContent = new Panel();
            this.label4 = new Label();
            this.labTheme1 = new Label();
            this.pnlChannel = new Panel();
            this.pnlChannel.Controls.Add(this.DiagButton);
            this.pnlChannel.Controls.Add(this.txtTheme = new TextBox());
            this.pnlChannel.Controls.Add(this.txtPresider = new TextBox());
            this.pnlChannel.Controls.Add(this.txtPhone = new TextBox());
            this.pnlChannel.Controls.Add(this.txtTitle = new TextBox());
            this.pnlChannel.Controls.Add(this.txtChannelName = new TextBox());
            this.pnlChannel.Controls.Add(this.txtCaption = new TextBox());
            this.pnlChannel.Controls.Add(this.label8 = new Label());
            this.pnlChannel.Controls.Add(this.label6 = new Label());
            this.pnlChannel.Controls.Add(this.label10 = new Label());
            this.pnlChannel.Controls.Add(this.rchContent1 = new RichTextBox());
            this.pnlChannel.Controls.Add(this.pnlPhoto = new Panel());
            this.WebPhoto = new AxSHDocVw.AxWebBrowser();
            this.pnlChannel.Controls.Add(this.label11 = new Label());
            this.pnlChannel.Controls.Add(this.label12 = new Label());
            this.pnlChannel.Controls.Add(this.label13 = new Label());
            this.pnlChannel.Controls.Add(this.labBaseFee = new Label());
            this.pnlChannel.Controls.Add(this.label14 = new Label());
            this.AllChannelButton = new Button();
            this.ChannelQueryButton = new Button();
            this.panel2.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.pnlVoChannel.SuspendLayout();
            this.pnlApply.SuspendLayout();
            this.pnlChannelList.SuspendLayout();
            this.pnlChannel3.SuspendLayout();
            this.pnlChannel1.SuspendLayout();
            this.pnlChannel4.SuspendLayout();
            this.pnlChannel2.SuspendLayout();
            this.pnlBaseInfo0.SuspendLayout();
            this.pnlApplyList.SuspendLayout();
            this.pnlApply3.SuspendLayout();
            this.pnlApply2.SuspendLayout();
            this.pnlApply4.SuspendLayout();
            this.pnlApply1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlChannel.SuspendLayout();
            this.pnlPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebPhoto)).BeginInit();
            base.SuspendLayout();
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Location = new Point(142, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(544, 36);
            this.panel2.TabIndex = 9;
            this.pnlList.Location = new Point(88, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new Size(88, 36);
            this.pnlList.TabIndex = 6;
            this.pnlList.Visible = false;
            this.pnlList.MouseDown += new MouseEventHandler(this.pnlList_MouseDown);
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(4, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "频道列表";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            this.label2.MouseDown += new MouseEventHandler(this.pnlList_MouseDown);
            this.pnlVoChannel.Location = new Point(0, 0);
            this.pnlVoChannel.Name = "pnlVoChannel";
            this.pnlVoChannel.Size = new Size(88, 36);
            this.pnlVoChannel.TabIndex = 0;
            this.pnlVoChannel.Visible = false;
            this.pnlVoChannel.MouseDown += new MouseEventHandler(this.pnlVoChannel_MouseDown);
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "语音频道";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.label1.MouseDown += new MouseEventHandler(this.pnlVoChannel_MouseDown);
            this.pnlApply.Location = new Point(310, 0);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new Size(88, 36);
            this.pnlApply.TabIndex = 5;
            this.pnlApply.Visible = false;
            this.pnlApply.MouseDown += new MouseEventHandler(this.pnlApply_MouseDown);
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(4, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "应用指南";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            this.label3.MouseDown += new MouseEventHandler(this.pnlApply_MouseDown);
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(542, 332);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(132, 118);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pnlChannelList.BackColor = Color.Transparent;
            this.pnlChannelList.Location = new Point(-120, -236);
            this.pnlChannelList.Name = "pnlChannelList";
            this.pnlChannelList.Size = new Size(128, 320);
            this.pnlChannelList.TabIndex = 11;
            this.pnlChannel3.Location = new Point(0, 96);
            this.pnlChannel3.Name = "pnlChannel3";
            this.pnlChannel3.Size = new Size(128, 32);
            this.pnlChannel3.TabIndex = 9;
            this.pnlChannel3.MouseDown += new MouseEventHandler(this.pnlChannel3_MouseDown);
            this.labChannel3.BackColor = Color.Transparent;
            this.labChannel3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labChannel3.ForeColor = Color.Black;
            this.labChannel3.Location = new Point(19, 9);
            this.labChannel3.Name = "labChannel3";
            this.labChannel3.Size = new Size(90, 14);
            this.labChannel3.TabIndex = 5;
            this.labChannel3.Text = "其它特色";
            this.labChannel3.TextAlign = ContentAlignment.TopCenter;
            this.labChannel3.MouseDown += new MouseEventHandler(this.pnlChannel3_MouseDown);
            this.pnlChannel1.Location = new Point(0, 36);
            this.pnlChannel1.Name = "pnlChannel1";
            this.pnlChannel1.Size = new Size(128, 32);
            this.pnlChannel1.TabIndex = 8;
            this.pnlChannel1.MouseDown += new MouseEventHandler(this.pnlChannel1_MouseDown);
            this.labChannel1.BackColor = Color.Transparent;
            this.labChannel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labChannel1.ForeColor = Color.Black;
            this.labChannel1.Location = new Point(19, 10);
            this.labChannel1.Name = "labChannel1";
            this.labChannel1.Size = new Size(90, 12);
            this.labChannel1.TabIndex = 12;
            this.labChannel1.Text = "频道特色";
            this.labChannel1.TextAlign = ContentAlignment.TopCenter;
            this.labChannel1.MouseDown += new MouseEventHandler(this.pnlChannel1_MouseDown);
            this.pnlChannel4.Location = new Point(0, 126);
            this.pnlChannel4.Name = "pnlChannel4";
            this.pnlChannel4.Size = new Size(128, 38);
            this.pnlChannel4.TabIndex = 7;
            this.pnlChannel4.MouseDown += new MouseEventHandler(this.pnlChannel4_MouseDown);
            this.labChannel4.BackColor = Color.Transparent;
            this.labChannel4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labChannel4.ForeColor = Color.Black;
            this.labChannel4.Location = new Point(19, 13);
            this.labChannel4.Name = "labChannel4";
            this.labChannel4.Size = new Size(90, 14);
            this.labChannel4.TabIndex = 5;
            this.labChannel4.Text = "关于我们";
            this.labChannel4.TextAlign = ContentAlignment.TopCenter;
            this.labChannel4.MouseDown += new MouseEventHandler(this.pnlChannel4_MouseDown);
            this.pnlChannel2.Location = new Point(0, 66);
            this.pnlChannel2.Name = "pnlChannel2";
            this.pnlChannel2.Size = new Size(128, 32);
            this.pnlChannel2.TabIndex = 6;
            this.pnlChannel2.MouseDown += new MouseEventHandler(this.pnlChannel2_MouseDown);
            this.labChannel2.BackColor = Color.Transparent;
            this.labChannel2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labChannel2.ForeColor = Color.Black;
            this.labChannel2.Location = new Point(19, 9);
            this.labChannel2.Name = "labChannel2";
            this.labChannel2.Size = new Size(90, 14);
            this.labChannel2.TabIndex = 5;
            this.labChannel2.Text = "平台特点";
            this.labChannel2.TextAlign = ContentAlignment.TopCenter;
            this.labChannel2.MouseDown += new MouseEventHandler(this.pnlChannel2_MouseDown);
            this.pnlBaseInfo0.Location = new Point(0, 0);
            this.pnlBaseInfo0.Name = "pnlBaseInfo0";
            this.pnlBaseInfo0.Size = new Size(128, 38);
            this.pnlBaseInfo0.TabIndex = 5;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(16, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(96, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "语音频道";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            this.label5.BackColor = Color.Transparent;
            this.label5.Enabled = false;
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(237, 4);
            this.label5.Name = "label5";
            this.label5.Size = new Size(226, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "语音频道";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            this.pnlClose.Location = new Point(674, 4);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new Size(14, 14);
            this.pnlClose.TabIndex = 13;
            this.pnlClose.MouseMove += new MouseEventHandler(this.pnlClose_MouseMove);
            this.pnlClose.MouseLeave += new EventHandler(this.pnlClose_MouseLeave);
            this.pnlClose.MouseDown += new MouseEventHandler(this.pnlClose_MouseDown);
            this.pnlMin.Location = new Point(654, 4);
            this.pnlMin.Name = "pnlMin";
            this.pnlMin.Size = new Size(15, 14);
            this.pnlMin.TabIndex = 12;
            this.pnlMin.MouseMove += new MouseEventHandler(this.pnlMin_MouseMove);
            this.pnlMin.MouseLeave += new EventHandler(this.pnlMin_MouseLeave);
            this.pnlMin.MouseDown += new MouseEventHandler(this.pnlMin_MouseDown);
            this.rchContent.BackColor = Color.FromArgb(197, 199, 207);
            this.rchContent.BorderStyle = BorderStyle.None;
            this.rchContent.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.rchContent.ForeColor = Color.Black;
            this.rchContent.Location = new Point(-494, -58);
            this.rchContent.Name = "rchContent";
            this.rchContent.ReadOnly = true;
            this.rchContent.Size = new Size(516, 112);
            this.rchContent.TabIndex = 15;
            this.rchContent.Text = "";
            this.pnlApplyList.BackColor = Color.Transparent;
            this.pnlApplyList.Location = new Point(690, 136);
            this.pnlApplyList.Name = "pnlApplyList";
            this.pnlApplyList.Size = new Size(128, 320);
            this.pnlApplyList.TabIndex = 16;
            this.pnlApply3.Location = new Point(0, 96);
            this.pnlApply3.Name = "pnlApply3";
            this.pnlApply3.Size = new Size(128, 32);
            this.pnlApply3.TabIndex = 11;
            this.pnlApply3.MouseDown += new MouseEventHandler(this.pnlApply3_MouseDown);
            this.labApply3.BackColor = Color.Transparent;
            this.labApply3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labApply3.Location = new Point(19, 9);
            this.labApply3.Name = "labApply3";
            this.labApply3.Size = new Size(90, 14);
            this.labApply3.TabIndex = 5;
            this.labApply3.Text = "廉价长途";
            this.labApply3.TextAlign = ContentAlignment.TopCenter;
            this.labApply3.MouseDown += new MouseEventHandler(this.pnlApply3_MouseDown);
            this.pnlApply2.Location = new Point(0, 66);
            this.pnlApply2.Name = "pnlApply2";
            this.pnlApply2.Size = new Size(128, 32);
            this.pnlApply2.TabIndex = 10;
            this.pnlApply2.MouseDown += new MouseEventHandler(this.pnlApply2_MouseDown);
            this.labApply2.BackColor = Color.Transparent;
            this.labApply2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labApply2.Location = new Point(19, 9);
            this.labApply2.Name = "labApply2";
            this.labApply2.Size = new Size(90, 14);
            this.labApply2.TabIndex = 5;
            this.labApply2.Text = "短信发送";
            this.labApply2.TextAlign = ContentAlignment.TopCenter;
            this.labApply2.MouseDown += new MouseEventHandler(this.pnlApply2_MouseDown);
            this.pnlApply4.Location = new Point(0, 126);
            this.pnlApply4.Name = "pnlApply4";
            this.pnlApply4.Size = new Size(128, 38);
            this.pnlApply4.TabIndex = 9;
            this.pnlApply4.MouseDown += new MouseEventHandler(this.pnlApply4_MouseDown);
            this.labApply4.BackColor = Color.Transparent;
            this.labApply4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labApply4.Location = new Point(19, 12);
            this.labApply4.Name = "labApply4";
            this.labApply4.Size = new Size(90, 14);
            this.labApply4.TabIndex = 5;
            this.labApply4.Text = "娱乐互动";
            this.labApply4.TextAlign = ContentAlignment.TopCenter;
            this.labApply4.MouseDown += new MouseEventHandler(this.pnlApply4_MouseDown);
            this.pnlApply1.Location = new Point(0, 36);
            this.pnlApply1.Name = "pnlApply1";
            this.pnlApply1.Size = new Size(128, 32);
            this.pnlApply1.TabIndex = 8;
            this.pnlApply1.MouseDown += new MouseEventHandler(this.pnlApply1_MouseDown);
            this.labApply1.BackColor = Color.Transparent;
            this.labApply1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labApply1.ForeColor = Color.Black;
            this.labApply1.Location = new Point(19, 10);
            this.labApply1.Name = "labApply1";
            this.labApply1.Size = new Size(90, 12);
            this.labApply1.TabIndex = 12;
            this.labApply1.Text = "频道申请";
            this.labApply1.TextAlign = ContentAlignment.TopCenter;
            this.labApply1.MouseDown += new MouseEventHandler(this.pnlApply1_MouseDown);
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(128, 38);
            this.panel7.TabIndex = 5;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(16, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(96, 14);
            this.label9.TabIndex = 13;
            this.label9.Text = "应用指南";
            this.label9.TextAlign = ContentAlignment.TopCenter;
            this.picAD.Image = (Image)resources.GetObject("picAD.Image");
            this.picAD.Location = new Point(8, 550);
            this.picAD.Name = "picAD";
            this.picAD.Size = new Size(664, 56);
            this.picAD.TabIndex = 17;
            this.picAD.TabStop = false;
            this.picAD.Visible = false;
            this.picAD.Click += new EventHandler(this.picAD_Click);
            this.tvwChannel.BackColor = Color.FromArgb(197, 199, 207);
            this.tvwChannel.BorderStyle = BorderStyle.None;
            this.tvwChannel.ImageList = this.imageList1;
            this.tvwChannel.Location = new Point(8, 130);
            this.tvwChannel.Name = "tvwChannel";
            this.tvwChannel.Size = new Size(216, 360);
            this.tvwChannel.TabIndex = 18;
            this.tvwChannel.DoubleClick += new EventHandler(this.tvwChannel_DoubleClick);
            this.tvwChannel.AfterSelect += new TreeViewEventHandler(this.tvwChannel_AfterSelect);
            this.tvwChannel.BeforeExpand += new TreeViewCancelEventHandler(this.tvwChannel_BeforeExpand);
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.pnlContent.BackColor = Color.Transparent;
            this.pnlContent.Controls.Add(this.label4);
            this.pnlContent.Controls.Add(this.labTheme1);
            this.pnlContent.Location = new Point(228, 106);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(468, 388);
            this.pnlContent.TabIndex = 20;
            this.label4.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(12, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(442, 336);
            this.label4.TabIndex = 33;
            this.label4.Text = "label4";
            this.labTheme1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labTheme1.ForeColor = Color.Blue;
            this.labTheme1.Location = new Point(49, 10);
            this.labTheme1.Name = "labTheme1";
            this.labTheme1.Size = new Size(370, 14);
            this.labTheme1.TabIndex = 32;
            this.labTheme1.Text = "栏目简介";
            this.labTheme1.TextAlign = ContentAlignment.TopCenter;
            this.pnlChannel.BackColor = Color.FromArgb(197, 199, 207);
            this.pnlChannel.Location = new Point(238, 510);
            this.pnlChannel.Name = "pnlChannel";
            this.pnlChannel.Size = new Size(474, 394);
            this.pnlChannel.TabIndex = 21;
            this.DiagButton.FlatStyle = FlatStyle.Popup;
            this.DiagButton.Location = new Point(390, 90);
            this.DiagButton.Name = "DiagButton";
            this.DiagButton.Size = new Size(68, 22);
            this.DiagButton.TabIndex = 53;
            this.DiagButton.Text = "拨号";
            this.DiagButton.Click += new EventHandler(this.DiagButton_Click);
            this.txtTheme.BackColor = Color.FromArgb(197, 199, 207);
            this.txtTheme.BorderStyle = BorderStyle.None;
            this.txtTheme.Location = new Point(258, 152);
            this.txtTheme.Name = "txtTheme";
            this.txtTheme.ReadOnly = true;
            this.txtTheme.Size = new Size(198, 14);
            this.txtTheme.TabIndex = 52;
            this.txtTheme.Text = "频道名称";
            this.txtPresider.BackColor = Color.FromArgb(197, 199, 207);
            this.txtPresider.BorderStyle = BorderStyle.None;
            this.txtPresider.Location = new Point(258, 122);
            this.txtPresider.Name = "txtPresider";
            this.txtPresider.ReadOnly = true;
            this.txtPresider.Size = new Size(198, 14);
            this.txtPresider.TabIndex = 51;
            this.txtPresider.Text = "频道名称";
            this.txtPhone.BackColor = Color.FromArgb(197, 199, 207);
            this.txtPhone.BorderStyle = BorderStyle.None;
            this.txtPhone.Location = new Point(258, 94);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new Size(120, 14);
            this.txtPhone.TabIndex = 50;
            this.txtPhone.Text = "频道名称";
            this.txtTitle.BackColor = Color.FromArgb(197, 199, 207);
            this.txtTitle.BorderStyle = BorderStyle.None;
            this.txtTitle.Location = new Point(258, 68);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new Size(198, 14);
            this.txtTitle.TabIndex = 49;
            this.txtTitle.Text = "频道名称";
            this.txtChannelName.BackColor = Color.FromArgb(197, 199, 207);
            this.txtChannelName.BorderStyle = BorderStyle.None;
            this.txtChannelName.Location = new Point(258, 42);
            this.txtChannelName.Name = "txtChannelName";
            this.txtChannelName.ReadOnly = true;
            this.txtChannelName.Size = new Size(198, 14);
            this.txtChannelName.TabIndex = 48;
            this.txtChannelName.Text = "频道名称";
            this.txtCaption.BackColor = Color.FromArgb(197, 199, 207);
            this.txtCaption.BorderStyle = BorderStyle.None;
            this.txtCaption.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtCaption.ForeColor = Color.Blue;
            this.txtCaption.Location = new Point(26, 12);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.ReadOnly = true;
            this.txtCaption.Size = new Size(422, 16);
            this.txtCaption.TabIndex = 47;
            this.txtCaption.Text = "小林讲故事";
            this.txtCaption.TextAlign = HorizontalAlignment.Center;
            this.label8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(158, 96);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 11);
            this.label8.TabIndex = 45;
            this.label8.Text = "服务号码:";
            this.label8.TextAlign = ContentAlignment.TopRight;
            this.label6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(158, 124);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 11);
            this.label6.TabIndex = 43;
            this.label6.Text = "主持人:";
            this.label6.TextAlign = ContentAlignment.TopRight;
            this.label10.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label10.ForeColor = Color.Blue;
            this.label10.Location = new Point(158, 70);
            this.label10.Name = "label10";
            this.label10.Size = new Size(94, 11);
            this.label10.TabIndex = 41;
            this.label10.Text = "栏目名称:";
            this.label10.TextAlign = ContentAlignment.TopRight;
            this.rchContent1.BackColor = Color.FromArgb(197, 199, 207);
            this.rchContent1.BorderStyle = BorderStyle.None;
            this.rchContent1.Location = new Point(12, 216);
            this.rchContent1.Name = "rchContent1";
            this.rchContent1.ReadOnly = true;
            this.rchContent1.Size = new Size(454, 118);
            this.rchContent1.TabIndex = 36;
            this.rchContent1.Text = "    内容简介";
            this.pnlPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPhoto.Controls.Add(this.WebPhoto);
            this.pnlPhoto.Location = new Point(10, 34);
            this.pnlPhoto.Name = "pnlPhoto";
            this.pnlPhoto.Size = new Size(140, 176);
            this.pnlPhoto.TabIndex = 29;
            this.WebPhoto.ContainingControl = this;
            this.WebPhoto.Enabled = true;
            this.WebPhoto.Location = new Point(-12, -17);
            this.WebPhoto.OcxState = (AxHost.State)resources.GetObject("WebPhoto.OcxState");
            this.WebPhoto.Size = new Size(300, 150);
            this.WebPhoto.TabIndex = 27;
            this.label11.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(158, 44);
            this.label11.Name = "label11";
            this.label11.Size = new Size(94, 11);
            this.label11.TabIndex = 33;
            this.label11.Text = "频道名称:";
            this.label11.TextAlign = ContentAlignment.TopRight;
            this.label12.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label12.ForeColor = Color.Blue;
            this.label12.Location = new Point(158, 152);
            this.label12.Name = "label12";
            this.label12.Size = new Size(94, 14);
            this.label12.TabIndex = 34;
            this.label12.Text = "服务主题:";
            this.label12.TextAlign = ContentAlignment.TopRight;
            this.label13.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label13.ForeColor = Color.Blue;
            this.label13.Location = new Point(158, 180);
            this.label13.Name = "label13";
            this.label13.Size = new Size(94, 14);
            this.label13.TabIndex = 35;
            this.label13.Text = "资费标准:";
            this.label13.TextAlign = ContentAlignment.TopRight;
            this.labBaseFee.Location = new Point(256, 182);
            this.labBaseFee.Name = "labBaseFee";
            this.labBaseFee.Size = new Size(38, 12);
            this.labBaseFee.TabIndex = 39;
            this.labBaseFee.Text = "资费标准";
            this.labBaseFee.TextAlign = ContentAlignment.TopRight;
            this.label14.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label14.ForeColor = Color.Blue;
            this.label14.Location = new Point(298, 182);
            this.label14.Name = "label14";
            this.label14.Size = new Size(70, 12);
            this.label14.TabIndex = 40;
            this.label14.Text = "元/分钟";
            this.AllChannelButton.BackColor = Color.FromArgb(197, 199, 207);
            this.AllChannelButton.FlatStyle = FlatStyle.Popup;
            this.AllChannelButton.Location = new Point(20, 506);
            this.AllChannelButton.Name = "AllChannelButton";
            this.AllChannelButton.Size = new Size(82, 24);
            this.AllChannelButton.TabIndex = 54;
            this.AllChannelButton.Text = "全部频道";
            this.AllChannelButton.Visible = false;
            this.AllChannelButton.Click += new EventHandler(this.AllChannelButton_Click);
            this.ChannelQueryButton.BackColor = Color.FromArgb(197, 199, 207);
            this.ChannelQueryButton.FlatStyle = FlatStyle.Popup;
            this.ChannelQueryButton.Location = new Point(124, 506);
            this.ChannelQueryButton.Name = "ChannelQueryButton";
            this.ChannelQueryButton.Size = new Size(82, 24);
            this.ChannelQueryButton.TabIndex = 55;
            this.ChannelQueryButton.Text = "频道查询";
            this.ChannelQueryButton.Visible = false;
            this.ChannelQueryButton.Click += new EventHandler(this.ChannelQueryButton_Click);
            base.AutoScaleBaseSize = new Size(6, 14);
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(700, 540);
            base.ControlBox = false;
            base.Controls.Add(this.ChannelQueryButton);
            base.Controls.Add(this.AllChannelButton);
            base.Controls.Add(this.pnlChannel);
            base.Controls.Add(this.pnlContent);
            base.Controls.Add(this.tvwChannel);
            base.Controls.Add(this.picAD);
            base.Controls.Add(this.pnlApplyList);
            base.Controls.Add(this.rchContent);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.pnlClose);
            base.Controls.Add(this.pnlMin);
            base.Controls.Add(this.pnlChannelList);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "frmChannel";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "语音频道";
            base.MouseDown += new MouseEventHandler(this.frmChannel_MouseDown);
            base.Load += new EventHandler(this.frmChannel_Load);
            base.Closed += new EventHandler(this.frmChannel_Closed);
            base.Paint += new PaintEventHandler(this.frmChannel_Paint);
            this.panel2.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            this.pnlVoChannel.ResumeLayout(false);
            this.pnlApply.ResumeLayout(false);
            this.pnlChannelList.ResumeLayout(false);
            this.pnlChannel3.ResumeLayout(false);
            this.pnlChannel1.ResumeLayout(false);
            this.pnlChannel4.ResumeLayout(false);
            this.pnlChannel2.ResumeLayout(false);
            this.pnlBaseInfo0.ResumeLayout(false);
            this.pnlApplyList.ResumeLayout(false);
            this.pnlApply3.ResumeLayout(false);
            this.pnlApply2.ResumeLayout(false);
            this.pnlApply4.ResumeLayout(false);
            this.pnlApply1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlChannel.ResumeLayout(false);
            this.pnlPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebPhoto)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs setup in a fixed order: position, shape, panel layout, first intro page, tab state,
        /// localized texts, channel list and advert. The voice tab is marked active only briefly,
        /// because ShowChannelList moves the mark to the list tab before Load ends.
        /// </summary>
        private void frmChannel_Load(object sender, EventArgs e)
        {
            if (Screen.PrimaryScreen.WorkingArea.Width > 800)
            {
                // Places the form left of the main window with a 20-pixel gap. For example, 1280 -
                // 300 (main) - 700 (this) - 20 = 260. Narrower work areas keep the centred start
                // position.
                base.Left = Screen.PrimaryScreen.WorkingArea.Width - RunData.pFrmMain.Width - base.Width - 20;
            }
            RunData.DrawFormRegion(this);
            // InitPanel sets the tab Tags that InitMainButton and the tab handlers read with
            // ToString(), so it must run before them.
            this.InitPanel();
            // Must be set before ShowContent, which recolours pLastLabel first and would throw on
            // null.
            this.pLastLabel = this.labChannel1;
            // Puts the first intro page in the text box and highlights labChannel1, so the voice
            // tab already has content when the user switches to it.
            this.ShowContent(1);
            // Records the voice tab as active, so the InitMainButton call in ShowChannelList knows
            // which tab's idle image to restore.
            this.InitMainButton(this.pnlVoChannel, "BMyButton1");
            this.pnlChannelList.Visible = true;
            // Replaces the designer texts and fonts with the localized resources.
            this.InitRes();
            // label4 holds the intro text of the double-clicked node; clearing it here hides the
            // designer text before any node is chosen.
            this.label4.Text = "";
            // The form opens on the channel-list tab, which loads the tree straight away.
            this.ShowChannelList();
            // Runs last in Load, so the advert picture becomes visible after InitPanel has hidden
            // it.
            this.GetServerAdvertInfo();
        }
        /// <summary>
        /// Each control gets the shared RunData.pFont and an InfoLang text keyed by form, control
        /// and property name. The dial button reuses the key of a button on another form.
        /// </summary>
        private void InitRes()
        {
            this.Font = RunData.pFont;
            Text = InfoLang.GetResData("frmChannel.Text");
            this.label5.Font = RunData.pFont;
            this.label5.Text = InfoLang.GetResData("frmChannel.Label5.Text");
            this.label1.Font = RunData.pFont;
            this.label1.Text = InfoLang.GetResData("frmChannel.Label1.Text");
            this.label3.Font = RunData.pFont;
            this.label3.Text = InfoLang.GetResData("frmChannel.Label3.Text");
            this.label7.Font = RunData.pFont;
            this.label7.Text = InfoLang.GetResData("frmChannel.Label7.Text");
            this.labChannel1.Font = RunData.pFont;
            this.labChannel1.Text = InfoLang.GetResData("frmChannel.LabChannel1.Text");
            this.labChannel2.Font = RunData.pFont;
            this.labChannel2.Text = InfoLang.GetResData("frmChannel.LabChannel2.Text");
            this.labChannel3.Font = RunData.pFont;
            this.labChannel3.Text = InfoLang.GetResData("frmChannel.LabChannel3.Text");
            this.labChannel4.Font = RunData.pFont;
            this.labChannel4.Text = InfoLang.GetResData("frmChannel.LabChannel4.Text");
            this.label9.Font = RunData.pFont;
            this.label9.Text = InfoLang.GetResData("frmChannel.Label9.Text");
            this.labApply1.Font = RunData.pFont;
            this.labApply1.Text = InfoLang.GetResData("frmChannel.LabApply1.Text");
            this.labApply2.Font = RunData.pFont;
            this.labApply2.Text = InfoLang.GetResData("frmChannel.LabApply2.Text");
            this.labApply3.Font = RunData.pFont;
            this.labApply3.Text = InfoLang.GetResData("frmChannel.LabApply3.Text");
            this.labApply4.Font = RunData.pFont;
            this.labApply4.Text = InfoLang.GetResData("frmChannel.LabApply4.Text");
            this.label2.Font = RunData.pFont;
            this.label2.Text = InfoLang.GetResData("frmChannel.Label2.Text");
            this.AllChannelButton.Font = RunData.pFont;
            this.AllChannelButton.Text = InfoLang.GetResData("frmChannel.AllChannelButton.Text");
            this.ChannelQueryButton.Font = RunData.pFont;
            this.ChannelQueryButton.Text = InfoLang.GetResData("frmChannel.ChannelQueryButton.Text");
            this.DiagButton.Font = RunData.pFont;
            this.DiagButton.Text = InfoLang.GetResData("frmLinkmanInfo.DiagButton.Text");
        }
        /// <summary>
        /// Makes picAD the only target for InfoAdvert.ShowAdvert, with one file key and two
        /// sub-advert keys, and shows the picture first.
        /// </summary>
        private void GetServerAdvertInfo()
        {
            picAD.Tag = "";
            picAD.Visible = true;
            ArrayList AdvertObj = new ArrayList();
            AdvertObj.Add(picAD);
            String PurFileName = "ChannelForm.Advert.File";
            ArrayList SubAdvertKey = new ArrayList();
            SubAdvertKey.Add("ChannelForm.Button1.SubAdvert");
            SubAdvertKey.Add("ChannelForm.Button2.SubAdvert");
            //00033	提取广告信息
            TorreRel.InfoAdvert.ShowAdvert(0, AdvertObj, PurFileName, SubAdvertKey);
        }

        /// <summary>
        /// Sets the runtime layout that replaces the designer values and resets every tab and
        /// caption button to its idle state. Load calls it once, before any tab handler can run.
        /// </summary>
        private void InitPanel()
        {
            this.picAD.Top = 462;
            this.picAD.Left = 10;
            this.picAD.Width = 680;
            this.picAD.Height = 70;
            this.picAD.Visible = false;
            // WebPhoto sits inside pnlPhoto, which is 140 by 176, so this 250 by 250 browser is
            // clipped to that frame. Its offset inside the frame comes from RunData.
            this.WebPhoto.Top = RunData.pWebTop;
            this.WebPhoto.Left = RunData.pWebLeft;
            this.WebPhoto.Width = 250;
            this.WebPhoto.Height = 250;
            // Left 160 leaves a gap after the 126-wide list panels that start at left 10, so the
            // text box sits beside whichever list is shown.
            this.rchContent.Top = 116;
            this.rchContent.Left = 160;
            this.rchContent.Width = 516;
            this.rchContent.Height = 112;
            this.rchContent.Visible = false;
            this.pnlChannelList.Top = 134;
            this.pnlChannelList.Left = 10;
            this.pnlChannelList.Height = 320;
            this.pnlChannelList.Width = 126;
            this.pnlChannelList.Visible = false;
            // Both guide lists share one slot; only one is visible at a time.
            this.pnlApplyList.Top = this.pnlChannelList.Top;
            this.pnlApplyList.Left = this.pnlChannelList.Left;
            this.pnlApplyList.Height = this.pnlChannelList.Height;
            this.pnlApplyList.Width = this.pnlChannelList.Width;
            this.pnlApplyList.Visible = false;


            // The tree stays hidden until the list tab is shown; ShowChannelList makes it visible.
            this.tvwChannel.Top = 130;
            this.tvwChannel.Left = 8;
            this.tvwChannel.Width = 216;
            this.tvwChannel.Height = 360;
            this.tvwChannel.Visible = false;




            // pnlContent covers the area to the right of the tree. pnlChannel is copied from it
            // below so both occupy the same place.
            this.pnlContent.Top = 102;
            this.pnlContent.Left = 224;
            this.pnlContent.Width = 478;
            this.pnlContent.Height = 394;
            this.pnlContent.Visible = false;

            this.pnlChannel.Top = this.pnlContent.Top;
            // 8 + 216 = 224, so the service panel starts at the tree's right edge, in the same
            // place as pnlContent.
            this.pnlChannel.Left = this.tvwChannel.Left + this.tvwChannel.Width;
            this.pnlChannel.Width = this.pnlContent.Width;
            this.pnlChannel.Height = this.pnlContent.Height;
            this.pnlChannel.Visible = false;


            // Tag "1" marks the active top tab and "0" the others. Exactly one tab is "1" after
            // InitMainButton.
            this.pnlVoChannel.Tag = "1";
            this.pnlApply.Tag = "0";
            this.pnlList.Tag = "0";
            // The designer creates the three tabs hidden; they become visible only after their
            // Tags are set, because every tab handler reads Tag with ToString().
            this.pnlVoChannel.Visible = true;
            this.pnlApply.Visible = true;
            this.pnlList.Visible = true;

            // "A" images are the idle state and "B" images the hover state, as the MouseMove and
            // MouseLeave handlers below show.
            this.pnlMin.BackgroundImage = RunData.GetImageFromRes("AFormMin");
            // "" means the pointer is not over the button; MouseMove sets "1".
            this.pnlMin.Tag = "";
            this.pnlClose.BackgroundImage = RunData.GetImageFromRes("AFormClose");
            this.pnlClose.Tag = "";
        }
        /// <summary>
        /// showType 1 to 4 are the channel intro pages and 5 to 8 the application guides. Any other
        /// value only blackens the previous label and shows rchContent.
        /// </summary>
        private void ShowContent(int showType)
        {
            // Runs before the branches, so the old highlight is removed even when the same page is
            // chosen again. The matching branch then sets the text, the highlight colour and
            // pLastLabel together, so the next call can undo the highlight.
            this.pLastLabel.ForeColor = Color.Black;
            // 00034	语音频道

            if (showType == 1)
            {
                //00006 频道特色 00034 语音频道
                this.rchContent.Text = InfoRes.GetChannelIntroduce();
                this.labChannel1.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labChannel1;
            }
            if (showType == 2)
            {
                //00007 平台特点 00034 语音频道
                this.rchContent.Text = InfoRes.GetChannelSpecial();
                this.labChannel2.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labChannel2;
            }
            if (showType == 3)
            {
                //00008 其他特色 00034 语音频道
                this.rchContent.Text = InfoRes.GetChannelTrait();
                this.labChannel3.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labChannel3;
            }
            if (showType == 4)
            {
                //00004 关于我们 00034 语音频道
                this.rchContent.Text = InfoRes.GetChannelAboutUS();
                this.labChannel4.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labChannel4;
            }
            if (showType == 5)
            {
                //00009 频道申请 00014, 语音频道
                this.rchContent.Text = InfoRes.GetChannelApply();
                this.labApply1.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labApply1;
            }
            if (showType == 6)
            {
                //00010 短报发送 00014, 语音频道
                this.rchContent.Text = InfoRes.GetChannelSMSSend();
                this.labApply2.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labApply2;
            }
            if (showType == 7)
            {
                //00011 廉价长途 00014, 语音频道
                this.rchContent.Text = InfoRes.CheapnessCall();
                this.labApply3.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labApply3;
            }
            if (showType == 8)
            {
                //00012 娱乐互动 00014, 语音频道
                this.rchContent.Text = InfoRes.GetChannelPlayEach();
                this.labApply4.ForeColor = RunData.pSelectColor;
                this.pLastLabel = this.labApply4;
            }

            this.rchContent.Visible = true;
        }
        /// <summary>
        /// Restores the normal image of the tab that was active, clears all tab Tags, then gives
        /// mouseDownPanel its pressed image and Tag "1".
        /// </summary>
        private void InitMainButton(Panel mouseDownPanel, string imageFile)
        {
            string resName = "";
            // Image names come in pairs: "MyButtonN" is the idle image, and callers pass
            // "BMyButtonN" as the pressed one. N is 1 for the voice tab, 2 for guides and 3 for
            // the list.
            if (this.pnlVoChannel.Tag.ToString() == "1")
            {
                resName = "MyButton1";
                this.pnlVoChannel.BackgroundImage = RunData.GetImageFromRes(resName);
            }
            if (this.pnlApply.Tag.ToString() == "1")
            {
                resName = "MyButton2";
                this.pnlApply.BackgroundImage = RunData.GetImageFromRes(resName);
            }
            if (this.pnlList.Tag.ToString() == "1")
            {
                resName = "MyButton3";
                this.pnlList.BackgroundImage = RunData.GetImageFromRes(resName);
            }

            this.pnlVoChannel.Tag = "0";
            this.pnlApply.Tag = "0";
            this.pnlList.Tag = "0";

            resName = imageFile;
            mouseDownPanel.BackgroundImage = RunData.GetImageFromRes(resName);
            mouseDownPanel.Tag = "1";
        }
        /// <summary>
        /// The form has FormBorderStyle.None, so RunData draws the border again on every paint.
        /// </summary>
        private void frmChannel_Paint(object sender, PaintEventArgs e)
        {
            RunData.DrawFormBorder(this);
        }

        /// <summary>
        /// Handlers 1 to 4 pick the channel intro pages in ShowContent. They fire from the panel
        /// and from its label alike.
        /// </summary>
        private void pnlChannel1_MouseDown(object sender, MouseEventArgs e)
        {
            ShowContent(1);
        }

        private void pnlChannel2_MouseDown(object sender, MouseEventArgs e)
        {
            ShowContent(2);
        }

        private void pnlChannel3_MouseDown(object sender, MouseEventArgs e)
        {
            ShowContent(3);
        }

        private void pnlChannel4_MouseDown(object sender, MouseEventArgs e)
        {
            ShowContent(4);
        }

        private void pnlApply_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the active tab does nothing, so its content is not rebuilt.
            if (this.pnlApply.Tag.ToString() == "1")
            {
                return;
            }
            this.InitMainButton(this.pnlApply, "BMyButton2");
            // Lets the pressed button repaint before the panels are switched.
            Application.DoEvents();

            // Shows the text box with the guide list and hides the intro list, the tree and both
            // detail panels.
            this.rchContent.Visible = true;
            this.pnlApplyList.Visible = true;
            this.pnlChannelList.Visible = false;
            this.tvwChannel.Visible = false;
            this.pnlContent.Visible = false;
            this.pnlChannel.Visible = false;
            // The guide tab always opens on its first page, labApply1.
            this.ShowContent(5);
            // Advert index 1 belongs to the guide tab, the same index picAD_Click uses when this
            // tab is active.
            TorreRel.InfoAdvert.ShowADPicture(this.picAD, 1);
        }

        private void pnlMin_MouseMove(object sender, MouseEventArgs e)
        {
            // Loads the hover image once per hover instead of on every mouse move. MouseLeave
            // resets the Tag.
            if (this.pnlMin.Tag.ToString() != "")
            {
                return;
            }
            this.pnlMin.Tag = "1";
            this.pnlMin.BackgroundImage = RunData.GetImageFromRes("BFormMin");
        }

        /// <summary>
        /// Restores the idle image and clears Tag, so the next MouseMove loads the hover image
        /// again.
        /// </summary>
        private void pnlMin_MouseLeave(object sender, EventArgs e)
        {
            this.pnlMin.BackgroundImage = RunData.GetImageFromRes("AFormMin");
            this.pnlMin.Tag = "";
        }

        /// <summary>
        /// Only this window is minimized; the main window is not affected.
        /// </summary>
        private void pnlMin_MouseDown(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Uses the same hover pattern as pnlMin, with the close-button images.
        /// </summary>
        private void pnlClose_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.pnlClose.Tag.ToString() != "")
            {
                return;
            }
            this.pnlClose.Tag = "1";
            this.pnlClose.BackgroundImage = RunData.GetImageFromRes("BFormClose");
        }

        private void pnlClose_MouseLeave(object sender, EventArgs e)
        {
            this.pnlClose.BackgroundImage = RunData.GetImageFromRes("AFormClose");
            this.pnlClose.Tag = "";
        }

        /// <summary>
        /// Closing raises the Closed event, where the shared RunData window references are cleared.
        /// </summary>
        private void pnlClose_MouseDown(object sender, MouseEventArgs e)
        {
            base.Close();
        }

        private void frmChannel_Closed(object sender, EventArgs e)
        {
            // Clears the shared reference so the next request creates a new channel window. The
            // child windows opened from here are closed and cleared with it.
            RunData.pFrmChannel = null;
            if (RunData.pFrmAllChannel != null)
                RunData.pFrmAllChannel.Close();
            if (RunData.pFrmQryChannel != null)
                RunData.pFrmQryChannel.Close();
            if (RunData.pFrmServerInfo != null)
                RunData.pFrmServerInfo.Close();
            RunData.pFrmAllChannel = null;
            RunData.pFrmQryChannel = null;
            RunData.pFrmServerInfo = null;
        }

        private void pnlVoChannel_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.pnlVoChannel.Tag.ToString() == "1")
            {
                return;
            }
            this.InitMainButton(this.pnlVoChannel, "BMyButton1");
            Application.DoEvents();

            // Unlike the guide tab, this also hides the two list-tab buttons.
            this.pnlChannelList.Visible = true;
            this.rchContent.Visible = true;
            this.AllChannelButton.Visible = false;
            this.ChannelQueryButton.Visible = false;
            this.pnlApplyList.Visible = false;
            this.tvwChannel.Visible = false;
            this.pnlContent.Visible = false;
            this.pnlChannel.Visible = false;
            // Always reopens on the first intro page, not the last page viewed.
            this.ShowContent(1);
            // Advert index 0 belongs to the voice tab.
            TorreRel.InfoAdvert.ShowADPicture(this.picAD, 0);
        }

        /// <summary>
        /// Handlers 5 to 8 pick the application guide pages in ShowContent.
        /// </summary>
        private void pnlApply1_MouseDown(object sender, MouseEventArgs e)
        {
            this.ShowContent(5);
        }

        private void pnlApply2_MouseDown(object sender, MouseEventArgs e)
        {
            this.ShowContent(6);
        }

        private void pnlApply3_MouseDown(object sender, MouseEventArgs e)
        {
            this.ShowContent(7);
        }

        private void pnlApply4_MouseDown(object sender, MouseEventArgs e)
        {
            this.ShowContent(8);
        }

        /// <summary>
        /// The form has no title bar, so a press on its bare surface starts the move through
        /// RunData.MoveForm.
        /// </summary>
        private void frmChannel_MouseDown(object sender, MouseEventArgs e)
        {
            RunData.MoveForm(this);
        }

        private void picAD_Click(object sender, EventArgs e)
        {
            // The advert link index follows the active tab: 0 for voice channels, 1 for guides.
            // The list tab opens nothing.
            if (this.pnlVoChannel.Tag.ToString() == "1")
            {
                TorreRel.InfoAdvert.OpenLink(this.picAD, 0);
            }
            if (this.pnlApply.Tag.ToString() == "1")
            {
                TorreRel.InfoAdvert.OpenLink(this.picAD, 1);
            }
        }
        #region 频道列表

        private void pnlList_MouseDown(object sender, MouseEventArgs e)
        {
            // Skips the work when the list tab is already active. LoadChannelData would return
            // early anyway once nodes exist, but the tab images and visibility changes would
            // repeat.
            if (this.pnlList.Tag.ToString() == "1")
            {
                return;
            }
            this.ShowChannelList();
        }
        /// <summary>
        /// Shared by Load and the list tab handler. It switches the tab first, then makes sure the
        /// local filter is read and the tree is filled.
        /// </summary>
        private void ShowChannelList()
        {
            this.InitMainButton(this.pnlList, "BMyButton3");
            Application.DoEvents();

            // Hides the text box and shows the list tab's two buttons, the tree and the intro
            // panel.
            this.rchContent.Visible = false;
            this.AllChannelButton.Visible = true;
            this.ChannelQueryButton.Visible = true;
            this.tvwChannel.Visible = true;
            this.pnlContent.Visible = true;
            // Must run before LoadChannelData, which splits RunData.pPerChannelData. That value is
            // null until ReadPersonData sets it.
            this.ReadPersonData();
            this.LoadChannelData();
        }

        private void LoadChannelData()
        {
            // The tree is filled once per form instance. Switching back to the list tab keeps the
            // nodes already loaded.
            if (this.tvwChannel.Nodes.Count != 0)
            {
                return;
            }
            // The root node uses ChannelID "0000" and levelID -1. ClickTreeNode clears the intro
            // for that level, and BeforeExpand fetches nothing for it.
            NodeInfo nodeInfo = new NodeInfo();
            // The root's text is the localized window title. Child headings built in BeforeExpand
            // start with it, e.g. "<title>—>News".
            TreeNode treeNode = tvwChannel.Nodes.Add(InfoLang.GetResData("frmChannel.Text"));
            nodeInfo.ChannelID = "0000";
            // levelID -1 marks the root; 0 is a channel, 1 a column and 2 a service.
            nodeInfo.levelID = -1;
            treeNode.Tag = nodeInfo;

            //00007	系统正在工作,请稍等!
            frmWait frmWait = new frmWait(InfoLang.GetResData("frmMain.Wait1"));
            frmWait.Show();
            Application.DoEvents();

            // The wait window is shown and pumped with DoEvents first so it paints before this
            // blocking server call.
            String perData = RunData.GetTopChannelData();
            frmWait.Close();

            TreeNode subNode;
            // An empty reply adds one placeholder child and returns before treeNode.Expand, so the
            // root stays collapsed.
            if (perData == "")
            {
                //00009	没有频道可以使用
                nodeInfo.ChannelID = "0001";
                // nodeInfo is still the root's object, so the root and this placeholder share it,
                // with levelID -1 and ChannelID now "0001". Double-clicking either one only clears
                // the intro text.
                subNode = treeNode.Nodes.Add(InfoLang.GetResData("frmMain.ListView.Item.Text"));
                subNode.ImageIndex = 0;
                subNode.Tag = nodeInfo;
                return;
            }
            else
            {
                string[] onExtenInfos, channelInfos;
                // Local lines are split on '\n' only, so a CRLF file leaves '\r' on each last
                // field. The Trim() in the comparisons below removes it.
                onExtenInfos = RunData.pPerChannelData.Split('\n');

                channelInfos = perData.Replace("\n", "").Split('\r');

                // Record 0 is never read; rows start at index 1. Line feeds are removed and the
                // text is split on carriage returns, so "H\r\nA|x|m\r\n" becomes ["H", "A|x|m",
                // ""]. The trailing empty entry is skipped below.
                for (int i = 1; i < channelInfos.Length; i++)
                {
                    if (channelInfos[i].Trim() == "")
                    {
                        continue;
                    }
                    // Each row must have at least three '|' fields (id, name, memo), or indexing
                    // below throws.
                    string[] spstr = channelInfos[i].Split('|');

                    // Each row gets its own NodeInfo, so later edits to one node's data do not
                    // touch another's.
                    nodeInfo = new NodeInfo();
                    nodeInfo.levelID = 0;
                    // Top-level rows are id, name and memo. The name becomes both ChannelName and
                    // the node caption, and the memo feeds the heading in ClickTreeNode.
                    nodeInfo.ChannelID = spstr[0];
                    nodeInfo.ChannelName = spstr[1];
                    nodeInfo.Caption = spstr[1];
                    nodeInfo.Memo = spstr[2];
                    // An empty local list means no filter, so every server row becomes a node. A
                    // non-empty list keeps only rows whose channel id appears in field 0 of some
                    // local line.
                    if (RunData.pPerChannelData == "")
                    {
                        subNode = treeNode.Nodes.Add(nodeInfo.Caption);
                        subNode.Tag = nodeInfo;
                        subNode.ImageIndex = 0;
                        subNode.SelectedImageIndex = 1;
                        // The empty child makes the node show an expand sign.
                        // tvwChannel_BeforeExpand removes it and fetches the real children on
                        // first expand.
                        subNode.Nodes.Add("");
                    }
                    else
                    {
                        for (int j = 0; j < onExtenInfos.Length; j++)
                        {
                            if (onExtenInfos[j].Trim() == "")
                            {
                                continue;
                            }
                            string[] infogroup = onExtenInfos[j].Split('|');
                            // The match ignores case and surrounding spaces. The break adds one
                            // node per server row even when several local lines match.
                            if (infogroup[0].Trim().ToUpper() == spstr[0].Trim().ToUpper())
                            {
                                subNode = treeNode.Nodes.Add(nodeInfo.Caption);
                                subNode.Tag = nodeInfo;
                                subNode.ImageIndex = 0;
                                subNode.SelectedImageIndex = 1;
                                subNode.Nodes.Add("");
                                break;
                            }
                        }
                    }
                }
            }
            // Expands the root so the channel nodes show at once. Expanding it does not fetch
            // anything, because its first child is not an empty dummy.
            treeNode.Expand();
        }

        private void ReadPersonData()
        {
            // The filter file has a fixed path under the Resources folder of the run path.
            string sPath = RunData.pRunPath + @"\Resources\channelinfo.ini";
            // A missing file sets "" (no filter) rather than leaving null.
            if (!File.Exists(sPath))
            {
                RunData.pPerChannelData = "";
                return;
            }
            // null means not yet read; the file is read once and kept in RunData. Once "" or text
            // is stored, the file is not read again.
            if (RunData.pPerChannelData == null)
            {
                RunData.pPerChannelData = RunData.ReadLocalConfig(sPath);
            }
        }

        /// <summary>
        /// Adds column nodes under a channel node from GetFirstChildChannelData. Rows are split as
        /// in LoadChannelData and record 0 is skipped; the fields are channel id, column id, column
        /// name and memo.
        /// </summary>
        private void LoadFirstChildData(TreeNode parentNode, string channelID)
        {
            //00007	系统正在工作,请稍等!
            frmWait frmWait = new frmWait(InfoLang.GetResData("frmChannelInfo.Wait1"));
            frmWait.Show();
            Application.DoEvents();
            // Blocks until the server replies. The wait window is shown and painted first, as in
            // LoadChannelData.
            String perData = RunData.GetFirstChildChannelData(channelID);
            frmWait.Close();

            if (perData == "")
            {
                TreeNode treeNode;
                //00009	没有频道可以使用
                treeNode = parentNode.Nodes.Add(InfoLang.GetResData("frmChannelInfo.TreeNode1"));
                // The placeholder's Tag is a string, not a NodeInfo. ClickTreeNode skips it
                // through its type check, and it has no children, so it is never expanded.
                treeNode.Tag = "0000";
            }
            else
            {
                string[] onExtenInfos, channelInfos;
                onExtenInfos = RunData.pPerChannelData.Split('\n');

                channelInfos = perData.Replace("\n", "").Split('\r');

                for (int i = 1; i < channelInfos.Length; i++)
                {
                    if (channelInfos[i].Trim() == "")
                    {
                        continue;
                    }
                    string[] spstr = channelInfos[i].Split('|');

                    NodeInfo nodeInfo = new NodeInfo();
                    nodeInfo.levelID = 1;
                    nodeInfo.ChannelID = spstr[0];
                    // The column name in field 2 is also used later, in the intro key in
                    // ClickTreeNode and in the service details copied by LoadSecondChildData.
                    nodeInfo.ChannelColumnName = spstr[2];
                    nodeInfo.ChannelColumnID = spstr[1];
                    nodeInfo.Caption = spstr[2];
                    nodeInfo.Memo = spstr[3];
                    TreeNode subNode;
                    // Same no-filter rule as the top level: an empty local list adds every column
                    // row.
                    if (RunData.pPerChannelData == "")
                    {
                        subNode = parentNode.Nodes.Add(nodeInfo.Caption);
                        subNode.Tag = nodeInfo;
                        subNode.ImageIndex = 0;
                        subNode.SelectedImageIndex = 1;
                        // Dummy child again, so BeforeExpand loads this column's services on its
                        // first expand.
                        subNode.Nodes.Add("");
                    }
                    else
                    {
                        for (int j = 0; j < onExtenInfos.Length; j++)
                        {
                            if (onExtenInfos[j].Trim() == "")
                            {
                                continue;
                            }
                            string[] infogroup = onExtenInfos[j].Split('|');
                            // Column rows are filtered on field 1 of each local line against the
                            // column id. A local line with fewer than two fields throws here.
                            if (infogroup[1].Trim().ToUpper() == spstr[1].Trim().ToUpper())
                            {
                                subNode = parentNode.Nodes.Add(nodeInfo.Caption);
                                subNode.Tag = nodeInfo;
                                subNode.ImageIndex = 0;
                                subNode.SelectedImageIndex = 1;
                                subNode.Nodes.Add("");
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds service nodes under a column node, fetched by channel id and column id together.
        /// Each level-2 NodeInfo also copies the channel and column texts from the tree, so
        /// ShowChannelInfo needs nothing else.
        /// </summary>
        private void LoadSecondChildData(TreeNode parentNode, string channelID, string channelColumnID, bool bIsChild)
        {
            //00007	系统正在工作,请稍等!
            frmWait frmWait = new frmWait(InfoLang.GetResData("frmChannelInfo.Wait1"));
            frmWait.Show();
            Application.DoEvents();
            String perData = RunData.GetSecondChildChannelData(channelID, channelColumnID);
            frmWait.Close();

            // An empty reply adds the same string-tagged placeholder as LoadFirstChildData.
            if (perData == "")
            {
                TreeNode treeNode;
                //00009	没有频道可以使用
                treeNode = parentNode.Nodes.Add(InfoLang.GetResData("frmChannelInfo.TreeNode1"));
                treeNode.Tag = "0000";
            }
            else
            {
                string[] onExtenInfos, channelInfos;
                onExtenInfos = RunData.pPerChannelData.Split('\n');

                channelInfos = perData.Replace("\n", "").Split('\r');

                for (int i = 1; i < channelInfos.Length; i++)
                {
                    if (channelInfos[i].Trim() == "")
                    {
                        continue;
                    }
                    // Service rows need eight '|' fields: channel id, column id, network number,
                    // caption, presider, base fee, memo and photo link.
                    string[] spstr = channelInfos[i].Split('|');

                    NodeInfo nodeInfo = new NodeInfo();
                    nodeInfo.levelID = 2;
                    nodeInfo.ChannelID = spstr[0];
                    nodeInfo.ChannelColumnID = spstr[1];
                    nodeInfo.NetWorkNumber = spstr[2];
                    nodeInfo.Caption = spstr[3];
                    nodeInfo.Presider = spstr[4];
                    nodeInfo.BaseFee = spstr[5];
                    nodeInfo.Memo = spstr[6];
                    nodeInfo.PhotoLink = spstr[7];
                    // Assumes parentNode is a column node under a channel node, so Parent is the
                    // channel and is never null.
                    nodeInfo.ChannelName = parentNode.Parent.Text;
                    nodeInfo.ChannelColumnName = parentNode.Text;
                    TreeNode subNode;
                    // Unfiltered service nodes get no dummy child, so they show no expand sign.
                    if (RunData.pPerChannelData == "")
                    {
                        subNode = parentNode.Nodes.Add(nodeInfo.Caption);
                        subNode.Tag = nodeInfo;
                        subNode.ImageIndex = 0;
                        subNode.SelectedImageIndex = 1;
                    }
                    else
                    {
                        for (int j = 0; j < onExtenInfos.Length; j++)
                        {
                            if (onExtenInfos[j].Trim() == "")
                            {
                                continue;
                            }
                            string[] infogroup = onExtenInfos[j].Split('|');
                            // Service rows are filtered on field 2 of each local line against the
                            // network number. Local lines therefore need at least three fields
                            // once a filter is present.
                            if (infogroup[2].Trim().ToUpper() == spstr[2].Trim().ToUpper())
                            {
                                subNode = parentNode.Nodes.Add(nodeInfo.Caption);
                                subNode.Tag = nodeInfo;
                                subNode.ImageIndex = 0;
                                subNode.SelectedImageIndex = 1;
                                subNode.Nodes.Add("");
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void tvwChannel_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode treeNode = e.Node;

            NodeInfo nodeInfo;
            // Every expandable node carries a NodeInfo. Nodes whose Tag is a string have no
            // children and never reach this handler.
            nodeInfo = (NodeInfo)e.Node.Tag;

            // Children are fetched only while the empty dummy is still the first child. After the
            // first expand the dummy is gone, so later expands do not query the server again.
            if (treeNode.Nodes.Count != 0 && treeNode.Nodes[0].Text.Trim() == "")
            {
                treeNode.Nodes[0].Remove();

                // Level 0 loads columns and level 1 loads services. Other levels only lose their
                // dummy and fetch nothing.
                if (nodeInfo.levelID == 0)
                {
                    // The heading joins the parent's text and this node's text with an arrow.
                    // Expanding channel "News" under the root gives "<root text>—>News".
                    this.labTheme1.Text = e.Node.Parent.Text + "—>" + e.Node.Text;
                    this.LoadFirstChildData(treeNode, nodeInfo.ChannelID);
                }
                if (nodeInfo.levelID == 1)
                {
                    this.labTheme1.Text = e.Node.Parent.Text + "—>" + e.Node.Text;
                    this.LoadSecondChildData(treeNode, nodeInfo.ChannelID, nodeInfo.ChannelColumnID, false);
                }
            }
        }

        /// <summary>
        /// Details change only on double-click; selecting a node alone leaves the panels as they
        /// are.
        /// </summary>
        private void tvwChannel_DoubleClick(object sender, EventArgs e)
        {
            this.ClickTreeNode();
        }

        /// <summary>
        /// Acts only on nodes carrying a NodeInfo; the root clears the intro, channels and columns
        /// show their intro text, and services show the detail panel.
        /// </summary>
        private void ClickTreeNode()
        {
            // A double-click on empty tree space leaves SelectedNode as before, so the last
            // selected node is shown again; with no selection nothing happens.
            if (tvwChannel.SelectedNode == null)
            {
                return;
            }
            string levelInfo = "";
            TreeNode treeNode = tvwChannel.SelectedNode;
            if (!(treeNode.Tag is NodeInfo))
            {
                return;
            }
            NodeInfo nodeInfo = (NodeInfo)treeNode.Tag;
            if (nodeInfo.levelID == -1)
            {
                levelInfo = "";
                this.label4.Text = "";
            }
            if (nodeInfo.levelID == 0)
            {
                // Intro lookup key: channel id and name joined by '.', e.g. "0101.News".
                levelInfo = nodeInfo.ChannelID + "." + nodeInfo.ChannelName;
                // Channel and column levels show pnlContent with intro text from InfoChnlIntro and
                // hide the service panel.
                this.pnlChannel.Visible = false;
                this.pnlContent.Visible = true;
                this.label4.Text = TorreRel.InfoChnlIntro.GetChannelInfo(levelInfo);
            }
            if (nodeInfo.levelID == 1)
            {
                this.labTheme1.Text = treeNode.Parent.Text + "—>" + treeNode.Text;
                this.pnlChannel.Visible = false;
                this.pnlContent.Visible = true;
                //00001	加载频道栏目信息
                levelInfo = nodeInfo.ChannelID + "." + nodeInfo.ChannelColumnID + "." + nodeInfo.ChannelColumnName;
                this.label4.Text = TorreRel.InfoChnlIntro.GetChannelInfo(levelInfo);
            }
            if (nodeInfo.levelID == 2)
            {
                this.labTheme1.Text = nodeInfo.Memo;
                // Services swap the panels the other way: the detail panel is shown and the intro
                // panel hidden.
                this.pnlChannel.Visible = true;
                this.pnlContent.Visible = false;
                //00002	加载信道服务详细信息
                ShowChannelInfo(nodeInfo);
            }
            // Runs for every level and sets the heading to node text, a colon and the memo,
            // replacing any heading set above.
            this.labTheme1.Text = treeNode.Text + ":" + nodeInfo.Memo;
        }

        /// <summary>
        /// Copies a level-2 NodeInfo into the read-only detail controls. The caption fills both the
        /// title box and the theme box, and the memo fills the rich text area.
        /// </summary>
        private void ShowChannelInfo(NodeInfo nodeInfo)
        {
            this.txtCaption.Text = nodeInfo.Caption;
            this.txtChannelName.Text = nodeInfo.ChannelName;
            this.txtTitle.Text = nodeInfo.ChannelColumnName;
            this.txtPhone.Text = nodeInfo.NetWorkNumber;
            this.txtPresider.Text = nodeInfo.Presider;
            this.txtTheme.Text = nodeInfo.Caption;
            this.labBaseFee.Text = nodeInfo.BaseFee;
            this.rchContent1.Text = nodeInfo.Memo;

            // With an empty link no navigation happens, so the photo of the previously shown
            // service stays.
            if (nodeInfo.PhotoLink != "")
            {
                // Navigate takes four extra by-reference arguments; the same object is passed for
                // each of them.
                Object oMissing = new Object();
                WebPhoto.Navigate(nodeInfo.PhotoLink,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            }
        }

        #endregion

        /// <summary>
        /// Uses the number in txtPhone, which only ShowChannelInfo fills from a service node, and
        /// starts a call in the main window.
        /// </summary>
        private void DiagButton_Click(object sender, EventArgs e)
        {
            // A blank number does nothing.
            if (this.txtPhone.Text.Trim() == "")
            {
                return;
            }
            // Clears pKeyString and stores the trimmed number, e.g. " 12345 " becomes "12345", in
            // pLastKeyString before MakeCall runs.
            RunData.pFrmMain.pKeyString = "";
            RunData.pFrmMain.pLastKeyString = this.txtPhone.Text.Trim();
            // Switches the main window to its dial panel first when that panel is hidden.
            if (!RunData.pFrmMain.PanelDiag.Visible)
            {
                RunData.pFrmMain.SwitchPanel();
            }
            RunData.pFrmMain.MakeCall();
            // Brings the main window forward, then sets focus within this form to the memo box.
            RunData.pFrmMain.Activate();
            this.rchContent1.Focus();
        }

        private void AllChannelButton_Click(object sender, EventArgs e)
        {
            // The full channel list is fetched once and kept in RunData for both this and the
            // query window.
            if (RunData.pAllChannelData == null)
            {
                //00007	系统正在工作,请稍等!
                frmWait frmWait = new frmWait(InfoLang.GetResData("frmMain.Wait1"));
                frmWait.Show();
                Application.DoEvents();

                RunData.pAllChannelData = RunData.GetAllChannelData();
                frmWait.Close();
            }
            // Any open service-info window is closed before the list window is shown.
            if (RunData.pFrmServerInfo != null)
            {
                RunData.pFrmServerInfo.Close();
            }
            RunData.pFrmServerInfo = null;
            // Only one all-channels window exists; an existing one is shown and activated instead
            // of creating another.
            if (RunData.pFrmAllChannel != null)
            {
                RunData.pFrmAllChannel.Visible = true;
                RunData.pFrmAllChannel.Activate();
                return;
            }
            // This form is passed to the constructor. The RunData reference is cleared again in
            // frmChannel_Closed.
            RunData.pFrmAllChannel = new frmAllChannel(this);
            RunData.pFrmAllChannel.Show();
        }

        /// <summary>
        /// Same steps as AllChannelButton_Click, but for the query window. Both buttons share the
        /// cached pAllChannelData, so whichever is clicked first does the fetch.
        /// </summary>
        private void ChannelQueryButton_Click(object sender, EventArgs e)
        {
            if (RunData.pAllChannelData == null)
            {
                //00007	系统正在工作,请稍等!
                frmWait frmWait = new frmWait(InfoLang.GetResData("frmMain.Wait1"));
                frmWait.Show();
                Application.DoEvents();

                RunData.pAllChannelData = RunData.GetAllChannelData();
                frmWait.Close();
            }
            if (RunData.pFrmServerInfo != null)
            {
                RunData.pFrmServerInfo.Close();
            }
            RunData.pFrmServerInfo = null;
            // Only one query window exists; an existing one is reused.
            if (RunData.pFrmQryChannel != null)
            {
                RunData.pFrmQryChannel.Visible = true;
                RunData.pFrmQryChannel.Activate();
                return;
            }
            // This form is passed to the constructor; frmChannel_Closed closes the window and
            // clears this reference.
            RunData.pFrmQryChannel = new frmQryChannel(this);
            RunData.pFrmQryChannel.Show();
        }

        private void tvwChannel_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
    }
}
