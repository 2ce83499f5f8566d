///
/// 版本更新
/// 穿过命令行的参数：
///          url、     filename、  exefilename 
/// 更新路径url       更新文件名  更新执行文件名(可选)
///  
namespace AutoUpdate
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Static holder for the command-line settings and the UI helpers shared by Main and the
	/// download form; every member used is static, so no instance is needed.
	/// </summary>
	public class RunData
	{
		/// <summary>
		/// Backing fields for the properties below, filled by Main from its arguments and the
		/// startup path before the download form opens.
		/// </summary>
		public static string _runPath;
		public static string _uriAddress;
		public static string _fileName;
		public static string _exeFileName;

		[DllImport("user32.dll")]
		public static extern void ReleaseCapture();
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hwnd,int wMsg, int wParam, int Any);
		/// <summary>
		/// Win32 codes: sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows act as if the caption
		/// was pressed, so the user can drag a window that has no title bar.
		/// </summary>
		public static int HTCAPTION = 2;
		public static int WM_NCLBUTTONDOWN = 0XA1;
 

		public RunData()
		{
		}

		/// <summary>
		/// 拖动窗体
		/// </summary>
		public static void MoveForm(System.Windows.Forms.Form form)
		{	ReleaseCapture();
			// ReleaseCapture first frees the mouse capture that the click gave the form, so the
			// system can run its own move loop on the form.
			SendMessage(form.Handle,WM_NCLBUTTONDOWN,HTCAPTION,0);
		}

		/// <summary>
		/// 显示错误信息
		/// </summary>
		public static void ShowError(string strMsg)
		{
			MessageBox.Show(strMsg,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}

		/// <summary>
		/// 显示消息标注
		/// </summary>
		public static void ShowLabel(System.Windows.Forms.Label label,string strMsg)
		{
			label.Text=strMsg;
			// DoEvents lets the label repaint at once, because the download, extraction and copy
			// steps block the UI thread until they finish.
			System.Windows.Forms.Application.DoEvents();
		}
		/// <summary>
		/// 显示消息
		/// </summary>
		public static void ShowMsg(string strMsg)
		{
			MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
       
		/// <summary>
		/// 取窗口上移值
		/// </summary>
		public static int pMoveHeight
		{
			get
			{
				// Number of pixels that frmMain_Load moves the centred form upward.
				return 20;
			}
		}
		/// <summary>
		/// 取窗口底色
		/// </summary>
		public static Color pBackColor
		{
			get
			{
				return Color.FromArgb(204,209,219);
			}
		}
		/// <summary>
		/// 取窗口底色
		/// </summary>
		public static Color pBackColor1
		{
			get
			{
				return Color.FromArgb(140,150,155);
			}
		}
		/// <summary>
		/// 取压缩文件
		/// </summary>
		private string pRARFile
		{
			get
			{
				return pRunPath+"\\rar.exe";
			}
		}
		/// <summary>
		/// 设置和获取正在运行目录
		/// </summary>
		public static string pRunPath
		{
			get
			{
				return _runPath;
			}
			set
			{
				_runPath=value;
			}
		}
		/// <summary>
		/// 取下载目录
		/// </summary>
		public static string pDownPath
		{
			get
			{
				// The path is relative, so it resolves against the current directory, not
				// pRunPath; the trailing separator lets callers append a file name directly.
				return "DownLoad"+System.IO.Path.DirectorySeparatorChar;
			}
		}
		/// <summary>
		/// 取更新路径
		/// </summary>
		public static string pUriAddress
		{
			get
			{
				return _uriAddress;
			}
			set
			{
				_uriAddress=value;
			}
		}
		/// <summary>
		/// 取压缩文件名
		/// </summary>
		public static string pFileName
		{
			get
			{
				return _fileName;
			}
			set
			{
				_fileName=value;
			}
		}
		/// <summary>
		/// 取可执行文件名
		/// </summary>
		public static string pExeFileName
		{
			get
			{
				return _exeFileName;
			}
			set
			{
				_exeFileName=value;
			}
		}
	}
}
