/*
 * Shows a borderless, custom-shaped progress window that runs the whole update the first time it
 * is activated. It fetches rar.exe if the download folder lacks it, downloads the archive named on
 * the command line, extracts it with rar.exe and copies the extracted files into the startup
 * directory. Each step reads its paths from the static RunData settings, which Main must fill
 * before ShowDialog. All work runs on the UI thread, and Application.DoEvents calls let the status
 * label repaint. The dialog result is OK only after all steps succeed, and Cancel after the first
 * failure, which that step has already reported in a message box.
 */
namespace AutoUpdate
{
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labPrompt;
		/// <summary>
		/// Size in KB that the server reports for the file being downloaded; 0 when unknown.
		/// </summary>
		private int _downFileSize;
		/// <summary>
		/// Seconds spent downloading, summed over the calls of DownSvrFile.
		/// </summary>
		private int _downTimes;
		/// <summary>
		/// Lets frmMain_Activated run the update on the first activation only.
		/// </summary>
		private bool _isActivate;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        public frmMain()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.labPrompt = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labPrompt
			// 
			this.labPrompt.BackColor = System.Drawing.Color.Transparent;
			this.labPrompt.ForeColor = System.Drawing.Color.Black;
			this.labPrompt.Location = new System.Drawing.Point(13, 30);
			this.labPrompt.Name = "labPrompt";
			this.labPrompt.Size = new System.Drawing.Size(410, 12);
			this.labPrompt.TabIndex = 2;
			this.labPrompt.Text = "正在下载程序,请稍候...";
			this.labPrompt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(209)), ((System.Byte)(219)));
			this.ClientSize = new System.Drawing.Size(436, 72);
			this.ControlBox = false;
			this.Controls.Add(this.labPrompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "下载程序";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// 初始化窗口
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Moves the centred form up by RunData.pMoveHeight pixels.
			Top-=RunData.pMoveHeight;
			BackColor=RunData.pBackColor;
		    DrawRegion();
			// Lines drawn here are not kept across repaints, so frmMain_Paint draws them again.
			DrawBorder();
		}

		/// <summary>
		/// 画窗体区域
		/// </summary>
		private void DrawRegion()
		{
			// The outline is made of straight segments: the top edge, a stepped top-left corner,
			// the left edge, the bottom-left corner, the bottom edge, the bottom-right corner, the
			// right edge and the top-right corner. Together they give a 436 by 72 shape with cut
			// corners that matches ClientSize. GraphicsPath joins each AddLine to the end of the
			// previous one, so the gaps between segments close by themselves.
			int x1=8;
			int y1=0;
			int x2=429;
			int y2=0;
			System.Drawing.Drawing2D.GraphicsPath myPath=new System.Drawing.Drawing2D.GraphicsPath();	
			myPath.AddLine(x1,y1,x2,y2);
			myPath.AddLine(x1,y1,x1,y1+1);
			myPath.AddLine(x1-2,y1+1,x1-1,y1+1);
			myPath.AddLine(x1-3,y1+2,x1-5,y1+4);
			myPath.AddLine(x1-6,y1+5,x1-6,y1+8);
			x1=1;
			y1=8;
			x2=1;
			y2=66;
			myPath.AddLine(x1,y1,x2,y2);
			myPath.AddLine(x1+1,y2+1,x2+1,y2+2);
			myPath.AddLine(x1+2,y2+3,x2+3,y2+4);
			myPath.AddLine(x1+4,y2+5,x1+5,y2+5);
			x1=7;
			y1=72;
			x2=430;
			y2=72;
			myPath.AddLine(x1,y1,x2,y2);
			myPath.AddLine(x2+1,y1-1,x2+2,y2-1);
			myPath.AddLine(x2+3,y1-2,x2+4,y2-3);
			myPath.AddLine(x2+5,y1-4,x2+5,y2-5);
			myPath.AddLine(x2+5,y1-5,x2+6,y1-5);
			x1=436;
			y1=8;
			x2=436;
			y2=72;
			myPath.AddLine(x1,y1,x2,y2);
			myPath.AddLine(x1,y1,x1-1,y1);
			myPath.AddLine(x1-1,y1-1,x1-1,y1-3);
			myPath.AddLine(x1-2,y1-4,x1-3,y1-5);
			myPath.AddLine(x1-3,y1-5,x1-4,y1-6);
			myPath.AddLine(x1-5,y1-7,x1-7,y1-7);
			// Setting Region clips the window, so nothing outside the path is drawn or receives
			// mouse input.
			this.Region=new System.Drawing.Region(myPath);
		}

		/// <summary>
		/// 画窗体边界
		/// </summary>
		private void DrawBorder()
		{
			// The steps match DrawRegion, but the top, bottom and right edges sit one pixel inside
			// (1, 71 and 435 instead of 0, 72 and 436), so the black line stays within the clipped
			// region.
			int x1=8;
			int y1=1;
			int x2=429;
			int y2=1;
			using System.Drawing.Graphics myGraphic=this.CreateGraphics();
			using System.Drawing.Pen myPen=new System.Drawing.Pen(System.Drawing.Color.Black,1);
			myGraphic.DrawLine(myPen,x1,y1,x2,y2);
			myGraphic.DrawLine(myPen,x1,y1,x1,y1+1);
			myGraphic.DrawLine(myPen,x1-2,y1+1,x1-1,y1+1);
			myGraphic.DrawLine(myPen,x1-3,y1+2,x1-5,y1+4);
			myGraphic.DrawLine(myPen,x1-6,y1+5,x1-6,y1+8);
			x1=1;
			y1=8;
			x2=1;
			y2=66;
			myGraphic.DrawLine(myPen,x1,y1,x2,y2);
			myGraphic.DrawLine(myPen,x1+1,y2+1,x2+1,y2+2);
			myGraphic.DrawLine(myPen,x1+2,y2+3,x2+3,y2+4);
			myGraphic.DrawLine(myPen,x1+4,y2+5,x1+5,y2+5);
			x1=7;
			y1=71;
			x2=430;
			y2=71;
			myGraphic.DrawLine(myPen,x1,y1,x2,y2);
			myGraphic.DrawLine(myPen,x2+1,y1-1,x2+2,y2-1);
			myGraphic.DrawLine(myPen,x2+3,y1-2,x2+4,y2-3);
			myGraphic.DrawLine(myPen,x2+5,y1-4,x2+5,y2-5);
			myGraphic.DrawLine(myPen,x2+5,y1-5,x2+6,y1-5);
			x1=435;
			y1=8;
			x2=435;
			y2=71;
			myGraphic.DrawLine(myPen,x1,y1,x2,y2);
			myGraphic.DrawLine(myPen,x1,y1,x1-1,y1);
			myGraphic.DrawLine(myPen,x1-1,y1-1,x1-1,y1-3);
			myGraphic.DrawLine(myPen,x1-2,y1-4,x1-3,y1-5);
			myGraphic.DrawLine(myPen,x1-3,y1-5,x1-4,y1-6);
			myGraphic.DrawLine(myPen,x1-5,y1-7,x1-7,y1-7);
		}

		/// <summary>
		/// 取下载文件大小(KB)
		/// </summary>
		private void GetFileSize(string strlink)
		{
			// The size is reset first, so a failed request leaves 0, which DownSvrFile treats as
			// unknown.
			pDownFileSize=0;
			try
			{
				// The GET is sent only to read Content-Length; the body is not read, and
				// DownSvrFile then fetches the file again.
				System.Net.WebRequest myRequest=System.Net.WebRequest.Create(strlink);
				myRequest.Method="GET";
				System.Net.WebResponse myResponse=myRequest.GetResponse();
				// Integer division truncates: 5000 bytes gives 4 KB, and a missing length of -1
				// gives 0.
				pDownFileSize=(int)(myResponse.ContentLength/1024);
				myResponse.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// 下载服务器文件
		/// </summary>
		private bool DownSvrFile(string fileName)
		{
			int bufferSize=4096;
			System.DateTime startTime=System.DateTime.Now;
			// The local file sits in the download folder; the remote address is the base URL, "/"
			// and the same name, e.g. base "u" and "a.rar" give "u/a.rar".
			string localFile=RunData.pDownPath+fileName;
			string remoteFile=RunData.pUriAddress+"/"+fileName;
			GetFileSize(remoteFile);
			using System.Net.WebClient myClient=new System.Net.WebClient();
			myClient.Credentials=System.Net.CredentialCache.DefaultCredentials;
			System.IO.FileStream myFile;
			try
			{
				// The local file is opened before the network stream, so a write failure is
				// reported without contacting the server; FileMode.Create truncates any older
				// copy.
				myFile=new System.IO.FileStream(localFile,System.IO.FileMode.Create,System.IO.FileAccess.Write);
			}
			catch(System.Exception ex)
			{
				RunData.ShowError("无法更新程序.原因:"+ex.Message);
				return false;
			}
			try
			{
				using System.IO.Stream myStream=myClient.OpenRead(remoteFile);
				using System.IO.BinaryReader myReader=new System.IO.BinaryReader(myStream);
				int downSize=0;
				byte[] buffer=new byte[bufferSize];
				int leftSize;
				while(true)
				{
					// ReadBytes returns fewer than bufferSize bytes only at the end of the stream,
					// so a short chunk is written and then ends the loop.
					buffer=myReader.ReadBytes(bufferSize);
					if(buffer.Length==0)
						break;
					if(myFile.CanWrite)
						myFile.Write(buffer,0,buffer.Length);
					// Downloaded KB are counted per chunk, with a partial chunk rounded up: a
					// final 1500-byte chunk adds 2 KB, and a full chunk adds 4 KB.
					if(buffer.Length!=bufferSize)
					{
						downSize+=buffer.Length/1024;
						if(buffer.Length%1024>0)
							downSize++;
					}
					else
						downSize+=bufferSize/1024;
					// While the size is known, the remaining KB are shown, and once the rounded
					// count passes the size the label switches to the finished text. With an
					// unknown size of 0, leftSize is negative from the first chunk, so the label
					// is left unchanged.
					leftSize=pDownFileSize-downSize;
					if(leftSize>=0)
						RunData.ShowLabel(labPrompt,"正在下载文件,剩余"+leftSize.ToString()+"KB,请稍候...");
					else if(pDownFileSize>0)
						RunData.ShowLabel(labPrompt,"程序下载完成.");
					if(buffer.Length!=bufferSize)
						break;
				}
				myFile.Close();
				System.TimeSpan useTime=System.DateTime.Now.Subtract(startTime);
				// A value of -1 is treated as unset and becomes 0 before the elapsed seconds are
				// added.
				if(pDownTimes==-1)
					pDownTimes=0;
				pDownTimes+=(int)useTime.TotalSeconds;
				return true;
			}
			catch(System.Exception ex)
			{
				myFile.Close();
				RunData.ShowError("文件下载失败.原因:"+ex.Message);
				return false;
			}
		}

		/// <summary>
		/// 解压文件
		/// </summary>
		private bool ExtractFile(string fileName)
		{
			string strPath=RunData.pDownPath;
			// fileName now points at the archive inside the download folder, while strPath keeps
			// the folder itself as the extraction target.
			fileName=RunData.pDownPath+fileName;
			RunData.ShowLabel(labPrompt,"正在解压文件,请稍候...");
			System.Diagnostics.Process myProcess=new System.Diagnostics.Process();
			// rar.exe is run from the download folder, where DownRARFile puts it, using an
			// absolute path.
			myProcess.StartInfo.FileName=System.IO.Path.GetFullPath(RunData.pDownPath+"rar.exe");
			string strOutput;
			// rar "x" extracts with folder paths, "-ad" adds the archive name to the destination
			// and "-y" answers yes to every prompt. So a.rar extracts into DownLoad\a\, which
			// GetFileDir relies on. Quotes are removed from the name before it is wrapped in
			// quotes.
			myProcess.StartInfo.Arguments="x -ad \""+fileName.Replace("\"","")+"\" "+strPath+" -y";
			myProcess.StartInfo.UseShellExecute=false;
			myProcess.StartInfo.RedirectStandardInput=true;
			myProcess.StartInfo.RedirectStandardOutput=true;
			myProcess.StartInfo.RedirectStandardError=true;
			myProcess.StartInfo.CreateNoWindow=true;
			try
			{
				myProcess.Start();
				// Standard output is read to the end so the child process cannot block on a full
				// pipe.
				strOutput=myProcess.StandardOutput.ReadToEnd();
			}
			catch(System.Exception ex)
			{
				RunData.ShowError("文件解压缩失败："+ex.Message+"。");
				return false;
			}
			while(!myProcess.HasExited)
			{
			}
			int exitCode=myProcess.ExitCode;
			myProcess.Close();
			// A nonzero exit code from rar is treated as a failure.
			if(exitCode!=0)
			{
				RunData.ShowError("文件解压缩失败：解压程序返回"+exitCode+"。");
				return false;
			}
			return true;
		}

		/// <summary>
		/// 复制文件到运行目录
		/// </summary>
		private bool CopyFile(string fileName)
		{
			// The source is the deepest first-subfolder chain of the extracted archive; see
			// GetFileDir.
			string strSrcDir=GetFileDir(fileName);
			string strDestDir=RunData.pRunPath;
			RunData.ShowLabel(labPrompt,"正在更新文件,请稍候....");
			// Only files directly in that folder are copied; its subfolders are not.
			string[] files=System.IO.Directory.GetFiles(strSrcDir);
			int i,pos;
			string shortName,destFile,resName,delDir;
			int first,second;
			for(i=0;i<files.Length;i++)
			{
				pos=files[i].LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1;
				shortName=files[i].Substring(pos);
				destFile=RunData.pRunPath+"\\"+shortName;
				if(System.IO.File.Exists(destFile))
				{
					// Ending at Normal clears read-only and other attributes, so File.Copy can
					// overwrite the existing file.
					System.IO.File.SetAttributes(destFile,System.IO.FileAttributes.Archive);
					System.IO.File.SetAttributes(destFile,System.IO.FileAttributes.Normal);
				}
				try
				{
					resName="GarlaRel.resources";
					// A file whose path contains this resources name, in any letter case, goes
					// into a Resources subfolder of the run directory.
					if(files[i].ToUpper().IndexOf(resName.ToUpper())!=-1)
					{
						strDestDir=RunData.pRunPath+"\\Resources";
						if(!System.IO.Directory.Exists(destFile))
							System.IO.Directory.CreateDirectory(strDestDir);
						destFile=strDestDir+"\\"+shortName;
						System.IO.File.Copy(files[i],destFile,true);
					}
					else
						System.IO.File.Copy(files[i],destFile,true);
				}
				catch(System.Exception ex)
				{
					// Copying stops at the first failed file, and files already copied stay
					// replaced.
					RunData.ShowError("无法将"+files[i]+"文件复制到"+strDestDir+"目录。原因："+ex.Message);
					return false;
				}
			}
			try
			{
				delDir="";
				// Cleanup deletes the source path cut after its second separator, e.g.
				// "DownLoad\a\bin" gives "DownLoad\a", which removes the extracted tree; then it
				// deletes the archive. A path with no separator deletes nothing, and errors here
				// are ignored because the copy has already succeeded.
				first=strSrcDir.IndexOf(System.IO.Path.DirectorySeparatorChar,0);
				if(first==-1)
					return true;
				second=strSrcDir.IndexOf(System.IO.Path.DirectorySeparatorChar,first+1);
				if(second==-1)
					delDir=strSrcDir;
				else
					delDir=strSrcDir.Substring(0,second);
				System.IO.Directory.Delete(delDir,true);
				System.IO.File.Delete(RunData.pDownPath+fileName);
			}
			catch
			{
			}
			return true;
		}

		/// <summary>
		/// 取解压后文件所在目录
		/// </summary>
		private string GetFileDir(string fileName)
		{
			// The extraction folder is the archive name up to ".rar", in any case, inside the
			// download folder, e.g. "a.rar" gives "DownLoad\a".
			int pos=fileName.IndexOf(".rar",System.StringComparison.OrdinalIgnoreCase);
			string strName=fileName.Substring(0,pos);
			string strDir=RunData.pDownPath+strName;
			// From there the first subfolder is followed until a folder has none, e.g.
			// "DownLoad\a\app\bin".
			for(string[] dirs=System.IO.Directory.GetDirectories(strDir);dirs.Length!=0;dirs=System.IO.Directory.GetDirectories(dirs[0]))
				strDir=dirs[0];
			return strDir;
		}

		private void frmMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The border is drawn with its own Graphics rather than the event's, so it is drawn
			// again on every paint.
			DrawBorder();
		}

		private void frmMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A press anywhere on the form starts a window drag, taking the place of the missing
			// title bar.
			RunData.MoveForm(this);
		}

		/// <summary>
		/// 窗口激活时开始更新
		/// </summary>
		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			// Activated fires again each time the window regains focus, e.g. after a message box
			// closes. The flag lets only the first activation run the update; later ones just
			// refresh the label.
			if(!pIsActivate)
			{
				pIsActivate=true;
				// DoEvents before each step lets the form finish painting, because each step
				// blocks the UI thread.
				System.Windows.Forms.Application.DoEvents();
				if(!DownRARFile())
				{
					// The failing step has already shown its error; Cancel tells Main not to start
					// the executable.
					DialogResult=System.Windows.Forms.DialogResult.Cancel;
					Close();
					return;
				}
				System.Windows.Forms.Application.DoEvents();
				if(!DownSvrFile(RunData.pFileName))
				{
					DialogResult=System.Windows.Forms.DialogResult.Cancel;
					Close();
					return;
				}
				System.Windows.Forms.Application.DoEvents();
				if(!ExtractFile(RunData.pFileName))
				{
					DialogResult=System.Windows.Forms.DialogResult.Cancel;
					Close();
					return;
				}
				System.Windows.Forms.Application.DoEvents();
				if(!CopyFile(RunData.pFileName))
				{
					DialogResult=System.Windows.Forms.DialogResult.Cancel;
					Close();
					return;
				}
				// All steps succeeded, and OK makes Main start the executable.
				RunData.ShowLabel(labPrompt,"正在重新启动程序,请稍候...");
				DialogResult=System.Windows.Forms.DialogResult.OK;
				Close();
			}
			else
				labPrompt.Refresh();
		}

		/// <summary>
		/// 下载解压程序
		/// </summary>
		private bool DownRARFile()
		{
			string rarName="rar.exe";
			string rarFile=RunData.pDownPath+rarName;
			// rar.exe is downloaded from the same base URL only when the download folder has no
			// copy, so a copy from an earlier run is reused.
			if(!System.IO.File.Exists(rarFile))
				return DownSvrFile(rarName);
			else
				return true;
		}

		/// <summary>
		/// 窗口是否已激活
		/// </summary>
		private bool pIsActivate
		{
			get
			{
				return _isActivate;
			}
			set
			{
				_isActivate=value;
			}
		}
		/// <summary>
		/// 下载文件大小
		/// </summary>
		private int pDownFileSize
		{
			get
			{
				return _downFileSize;
			}
			set
			{
				_downFileSize=value;
			}
		}
		/// <summary>
		/// 下载用时
		/// </summary>
		private int pDownTimes
		{
			get
			{
				return _downTimes;
			}
			set
			{
				_downTimes=value;
			}
		}
	}
}
