/*
 * Lists the call records kept in RunData.pDiagRecList. Load applies the shared region, colors,
 * font, texts and columns, and each activation rebuilds the rows from the list. Every row carries
 * the destination number in its Tag, which a double-click passes to RunData.pFrmMain.DialNumber.
 * Closing clears RunData.pFrmDiagList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 通话记录: the calls of this run (RunData.pDiagRecList), opened by main-menu button 6; a
	/// double-click calls the number again.
	/// </summary>
	public class frmDiagList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvwDiag;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmDiagList()
		{
			InitializeComponent();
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
			this.lvwDiag = new System.Windows.Forms.ListView();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDiagList_MouseDown);
			// lvwDiag
			this.lvwDiag.Location = new System.Drawing.Point(16, 36);
			this.lvwDiag.MultiSelect = false;
			this.lvwDiag.Name = "lvwDiag";
			this.lvwDiag.Size = new System.Drawing.Size(468, 232);
			this.lvwDiag.TabIndex = 1;
			this.lvwDiag.DoubleClick += new System.EventHandler(this.lvwDiag_DoubleClick);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(212, 280);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmDiagList
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(500, 320);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.lvwDiag);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmDiagList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDiagList_MouseDown);
			this.Load += new System.EventHandler(this.frmDiagList_Load);
			this.Activated += new System.EventHandler(this.frmDiagList_Activated);
			this.Closed += new System.EventHandler(this.frmDiagList_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDiagList_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmDiagList_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmDiagList.Text");
			label1.Text = this.Text;
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			RunData.SetColumns(lvwDiag, InfoLang.GetResData("frmDiagList.Columns"));
		}

		/// <summary>
		/// 每次回到窗口时列出本次运行的通话,最近的在前.
		/// </summary>
		private void frmDiagList_Activated(object sender, System.EventArgs e)
		{
			lvwDiag.Items.Clear();
			// Walking from Count - 1 down to 0 reverses the stored order: with three records the
			// rows come from indexes 2, 1, 0, and an empty list leaves the view empty.
			for(int i = RunData.pDiagRecList.Count - 1; i >= 0; i--)
			{
				DiagListInfo diagInfo = (DiagListInfo)RunData.pDiagRecList[i];
				// The five fields are joined with '|' in the order state, DiagTime, DestName,
				// DestNO, CallTime for RunData.AddRow, and the returned item keeps DestNO as its
				// Tag.
				RunData.AddRow(lvwDiag, diagInfo.state + "|" + diagInfo.DiagTime + "|" + diagInfo.DestName + "|" + diagInfo.DestNO + "|" + diagInfo.CallTime).Tag = diagInfo.DestNO;
			}
		}

		private void lvwDiag_DoubleClick(object sender, System.EventArgs e)
		{
			if(lvwDiag.SelectedItems.Count == 0)
			{
				return;
			}
			// Tag holds the number set in Activated, so the redial uses the stored DestNO rather
			// than any displayed text.
			RunData.pFrmMain.DialNumber(lvwDiag.SelectedItems[0].Tag.ToString());
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmDiagList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmDiagList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmDiagList_Closed(object sender, System.EventArgs e)
		{
			RunData.pFrmDiagList = null;
		}
	}
}
