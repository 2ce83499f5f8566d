/*
 * Shows every channel service in a list. On load it centers on its owner, applies the shared
 * colors, font, texts and columns, and fills the list with no filter. A double-click opens a
 * server info window for the selected row. The static helpers take the form or list as arguments,
 * so other windows can use them on their own controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 全部频道: the list of all channel services (RunData.pAllChannelData), opened from frmChannel.
	/// </summary>
	public class frmAllChannel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvwChannel;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;
		private frmChannel _owner;

		public frmAllChannel(frmChannel owner)
		{
			InitializeComponent();
			_owner = owner;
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

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lvwChannel = new System.Windows.Forms.ListView();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAllChannel_MouseDown);
			// lvwChannel
			this.lvwChannel.Location = new System.Drawing.Point(16, 36);
			this.lvwChannel.MultiSelect = false;
			this.lvwChannel.Name = "lvwChannel";
			this.lvwChannel.Size = new System.Drawing.Size(480, 240);
			this.lvwChannel.TabIndex = 1;
			this.lvwChannel.DoubleClick += new System.EventHandler(this.lvwChannel_DoubleClick);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(218, 288);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmAllChannel
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(512, 326);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.lvwChannel);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAllChannel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAllChannel_MouseDown);
			this.Load += new System.EventHandler(this.frmAllChannel_Load);
			this.Closed += new System.EventHandler(this.frmAllChannel_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAllChannel_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmAllChannel_Load(object sender, System.EventArgs e)
		{
			// Centering runs first; it uses the form's size, which InitializeComponent has already
			// set.
			CenterOn(this, _owner);
			InitRes();
			FillList(lvwChannel, "");
		}

		private void InitRes()
		{
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmAllChannel.Text");
			label1.Text = InfoLang.GetResData("frmAllChannel.Text");
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			AddColumns(lvwChannel);
		}

		/// <summary>
		/// 窗口居中于父窗口并设置圆角.
		/// </summary>
		public static void CenterOn(Form form, Form owner)
		{
			// Integer division centers the form on its owner: an owner at Top 100 with Height 400
			// and this 326-high form give 100 + 37 = 137. A form larger than its owner gets a
			// negative offset and overhangs it.
			form.Top = owner.Top + (owner.Height - form.Height) / 2;
			form.Left = owner.Left + (owner.Width - form.Width) / 2;
			RunData.DrawFormRegion(form);
		}

		/// <summary>
		/// 服务列表的列:频道,栏目,主题,服务号码,主持人,资费.
		/// </summary>
		public static void AddColumns(ListView list)
		{
			RunData.SetColumns(list, InfoLang.GetResData("frmAllChannel.Columns"));
		}

		/// <summary>
		/// 列出全部频道数据中频道名,栏目,主题或服务号码包含text的服务,每项的Tag为整行(10个字段).
		/// </summary>
		/// <returns>列出的服务数</returns>
		public static int FillList(ListView list, string text)
		{
			list.Items.Clear();
			// Dropping every \n and splitting on \r turns both \r\n and lone \r endings into rows;
			// the loop starts at 1, so the first row is never listed.
			string[] rows = RunData.pAllChannelData.Replace("\n", "").Split('\r');
			text = text.Trim().ToUpper();
			for(int i = 1; i < rows.Length; i++)
			{
				string[] w = rows[i].Split('|');
				// Rows without exactly ten fields, blank ones included, are skipped.
				if(w.Length != 10)
				{
					continue;
				}
				// The search is trimmed and upper-cased, then matched as a substring against four
				// fields joined by '|'. An empty search lists every valid row, and text such as
				// "A|B" can match across two adjacent fields.
				if(text != "" && (w[1] + "|" + w[3] + "|" + w[5] + "|" + w[4]).ToUpper().IndexOf(text) == -1)
				{
					continue;
				}
				ListViewItem item = list.Items.Add(w[1]);
				item.SubItems.Add(w[3]);
				item.SubItems.Add(w[5]);
				item.SubItems.Add(w[4]);
				item.SubItems.Add(w[6]);
				item.SubItems.Add(w[7]);
				item.Tag = rows[i];
			}
			return list.Items.Count;
		}

		/// <summary>
		/// 打开所选服务的信息窗口,已打开的先关闭.
		/// </summary>
		public static void ShowServerInfo(Form form, ListView list)
		{
			if(list.SelectedItems.Count == 0)
			{
				return;
			}
			if(RunData.pFrmServerInfo != null)
			{
				RunData.pFrmServerInfo.Close();
			}
			// Only one server info window is kept: any open one is closed before the new one is
			// created from this form and the full row held in Tag.
			RunData.pFrmServerInfo = new frmServerInfo(form, list.SelectedItems[0].Tag.ToString());
			RunData.pFrmServerInfo.Show();
		}

		private void lvwChannel_DoubleClick(object sender, System.EventArgs e)
		{
			ShowServerInfo(this, lvwChannel);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmAllChannel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmAllChannel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmAllChannel_Closed(object sender, System.EventArgs e)
		{
			RunData.pFrmAllChannel = null;
		}
	}
}
