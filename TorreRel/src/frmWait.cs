/*
 * Shows a small borderless waiting window whose label carries the message given to the
 * constructor. On load, the window is shifted up by RunData.pMoveHeight and takes
 * RunData.pBackColor. DrawRegion then clips it to an outline with trimmed corners, and DrawBorder
 * gives it a black edge. Paint repeats DrawBorder so the edge is drawn again on each repaint.
 * Mouse presses on the form or its label go to RunData.MoveForm, and each activation pumps pending
 * window messages.
 */
using TorreRel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorreRel
{
    /// <summary>
    /// frmWait 的摘要说明。
    /// </summary>
    public class frmWait : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labPrompt;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// showInfo replaces the designer's default prompt; the label is 392 by 12 pixels, room for
        /// roughly one line of centered text.
        /// </summary>
        public frmWait(string showInfo)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            labPrompt.Text = showInfo;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null unless something is added to it, so the check avoids
                // disposing a missing container.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labPrompt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labPrompt
            // 
            this.labPrompt.BackColor = System.Drawing.Color.Transparent;
            this.labPrompt.ForeColor = System.Drawing.Color.Black;
            this.labPrompt.Location = new System.Drawing.Point(22, 26);
            this.labPrompt.Name = "labPrompt";
            this.labPrompt.Size = new System.Drawing.Size(392, 12);
            this.labPrompt.TabIndex = 0;
            this.labPrompt.Text = "正在提交数据,请稍候...";
            this.labPrompt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labPrompt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmWait_MouseDown);
            // 
            // frmWait
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(436, 72);
            this.ControlBox = false;
            this.Controls.Add(this.labPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmWait_MouseDown);
            this.Load += new System.EventHandler(this.frmWait_Load);
            this.Activated += new System.EventHandler(this.frmWait_Activated);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWait_Paint);
            this.ResumeLayout(false);
        }
        #endregion

        private void frmWait_Load(object sender, System.EventArgs e)
        {
            // Applied to the already centered position, so the window sits that many pixels above
            // screen center; a negative value moves it down.
            this.Top -= RunData.pMoveHeight;
            this.BackColor = RunData.pBackColor;
            this.DrawRegion();
            this.DrawBorder();
        }

        /// <summary>
        /// 绘制异型窗体范围
        /// </summary>
        private void DrawRegion()
        {
            // Edges are added top, left, bottom, right, each followed by the step lines of the
            // corner it ends at. For example, the top edge runs (8,0) to (429,0) and then steps
            // down to (2,8). GraphicsPath joins each line to the previous end point, so all
            // segments form one figure.
            int x1 = 8;
            int y1 = 0;
            int x2 = 429;
            int y2 = 0;
            System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath();
            g.AddLine(x1, y1, x2, y2);
            g.AddLine(x1, y1, x1, y1 + 1);
            g.AddLine(x1 - 2, y1 + 1, x1 - 1, y1 + 1);
            g.AddLine(x1 - 3, y1 + 2, x1 - 5, y1 + 4);
            g.AddLine(x1 - 6, y1 + 5, x1 - 6, y1 + 8);

            x1 = 1; y1 = 8; x2 = 1; y2 = 66;
            g.AddLine(x1, y1, x2, y2);
            g.AddLine(x1 + 1, y2 + 1, x2 + 1, y2 + 2);
            g.AddLine(x1 + 2, y2 + 3, x2 + 3, y2 + 4);
            g.AddLine(x1 + 4, y2 + 5, x1 + 5, y2 + 5);

            x1 = 7; y1 = 72; x2 = 430; y2 = 72;

            g.AddLine(x1, y1, x2, y2);
            g.AddLine(x2 + 1, y1 - 1, x2 + 2, y2 - 1);
            g.AddLine(x2 + 3, y1 - 2, x2 + 4, y2 - 3);
            g.AddLine(x2 + 5, y1 - 4, x2 + 5, y2 - 5);
            g.AddLine(x2 + 5, y1 - 5, x2 + 6, y1 - 5);

            x1 = 436; y1 = 8; x2 = 436; y2 = 72;
            g.AddLine(x1, y1, x2, y2);
            g.AddLine(x1, y1, x1 - 1, y1);
            g.AddLine(x1 - 1, y1 - 1, x1 - 1, y1 - 3);
            g.AddLine(x1 - 2, y1 - 4, x1 - 3, y1 - 5);
            g.AddLine(x1 - 3, y1 - 5, x1 - 4, y1 - 6);
            g.AddLine(x1 - 5, y1 - 7, x1 - 7, y1 - 7);
            // Pixels outside the filled path are neither drawn nor given mouse input.
            this.Region = new Region(g);
        }
        /// <summary>
        /// 绘制异型窗体边框
        /// </summary>
        private void DrawBorder()
        {
            // Repeats DrawRegion's outline, but with the bottom at y=71 and the right at x=435,
            // the last row and column of the 436 by 72 client area. The top is at y=1, so the
            // one-pixel pen lands on visible pixels.
            int x1 = 8;
            int y1 = 1;
            int x2 = 429;
            int y2 = 1;
            using System.Drawing.Graphics g = this.CreateGraphics();
            //畫筆的顏色及線條的寬度
            using Pen p = new Pen(Color.Black, 1);
            g.DrawLine(p, x1, y1, x2, y2);
            g.DrawLine(p, x1, y1, x1, y1 + 1);
            g.DrawLine(p, x1 - 2, y1 + 1, x1 - 1, y1 + 1);
            g.DrawLine(p, x1 - 3, y1 + 2, x1 - 5, y1 + 4);
            g.DrawLine(p, x1 - 6, y1 + 5, x1 - 6, y1 + 8);

            x1 = 1; y1 = 8; x2 = 1; y2 = 66;
            g.DrawLine(p, x1, y1, x2, y2);
            g.DrawLine(p, x1 + 1, y2 + 1, x2 + 1, y2 + 2);
            g.DrawLine(p, x1 + 2, y2 + 3, x2 + 3, y2 + 4);
            g.DrawLine(p, x1 + 4, y2 + 5, x1 + 5, y2 + 5);

            x1 = 7; y1 = 71; x2 = 430; y2 = 71;

            g.DrawLine(p, x1, y1, x2, y2);
            g.DrawLine(p, x2 + 1, y1 - 1, x2 + 2, y2 - 1);
            g.DrawLine(p, x2 + 3, y1 - 2, x2 + 4, y2 - 3);
            g.DrawLine(p, x2 + 5, y1 - 4, x2 + 5, y2 - 5);
            g.DrawLine(p, x2 + 5, y1 - 5, x2 + 6, y1 - 5);

            x1 = 435; y1 = 8; x2 = 435; y2 = 71;
            g.DrawLine(p, x1, y1, x2, y2);
            g.DrawLine(p, x1, y1, x1 - 1, y1);
            g.DrawLine(p, x1 - 1, y1 - 1, x1 - 1, y1 - 3);
            g.DrawLine(p, x1 - 2, y1 - 4, x1 - 3, y1 - 5);
            g.DrawLine(p, x1 - 3, y1 - 5, x1 - 4, y1 - 6);
            g.DrawLine(p, x1 - 5, y1 - 7, x1 - 7, y1 - 7);
        }
        /// <summary>
        /// Lines drawn through CreateGraphics are not kept by the window, so the border is drawn
        /// again after each repaint.
        /// </summary>
        private void frmWait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.DrawBorder();
        }

        /// <summary>
        /// Both the form and the label route MouseDown here, so a press anywhere on the window,
        /// including over the text, calls RunData.MoveForm.
        /// </summary>
        private void frmWait_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            RunData.MoveForm(this);
        }

        private void frmWait_Activated(object sender, System.EventArgs e)
        {
            // Handles queued window messages, such as pending paints, each time the form becomes
            // active.
            Application.DoEvents();
        }
    }
}
