/*
 * Holds the client's shared state in static fields and properties and wraps its requests to the
 * server. Configuration arrives as 'Key=Value' text. When pLanguage is set to Chinese, that text
 * is fetched from the first mirror in pInitLink that answers and stored in pRunData. GetRunData
 * looks keys up in it, and GetUserKey can substitute a per-number-prefix variant of a key. Most
 * request helpers take a URL template from the configuration, replace its '@' placeholders and
 * pass it to GetSvrRunData. That call runs the link through GetRunLink and GetEncryptLink, which
 * escape characters, insert the user number and an encoded password, and prefix pPublicLink before
 * an HTTP GET. Replies are '|'-separated lines whose first field is '200' on success. Other
 * members clip and outline borderless forms, play tone files, and store the login in a resource
 * file through a reversible byte shift.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using TalreFen;
using System.Threading;
using System.Web;
using System.IO;
using System.Resources;
using System.Diagnostics;
using System.Text; 
using System.Runtime.InteropServices;
using AxSHDocVw;
using System.Net;


namespace TorreRel
{
	/// <summary>
	/// Summary description for RunData.
	/// </summary>
	public class RunData
	{
		/// <summary>
		/// Win32 values passed to SendMessage. HTCAPTION is the caption hit-test code and
		/// WM_NCLBUTTONDOWN the non-client mouse-down message, used together by MoveForm.
		/// EM_LINESCROLL is the edit-control line-scroll message.
		/// </summary>
		public static int HTCAPTION = 2;
		public static int EM_LINESCROLL = 0x00B6;
		public static int WM_NCLBUTTONDOWN = 0x00A1; 

		public static USBPhoneList USBPhone = USBPhoneList.None;
		public static Mutex mutex = null;
		public RunData()
		{
		}
		/// <summary>
		/// PlaySound is called with flags 0 by PlayKeySound, PlayCallRing and PlayEndRing, and with
		/// a null name by StopPlaySound.
		/// </summary>
		[DllImport("winmm.dll")] 
		public static extern bool PlaySound(String lpszName,IntPtr hModule,int dwFlags); 

		[DllImport("User32.dll",CharSet=CharSet.Auto)]  
		public static extern int  ShowWindow(IntPtr hwnd,int nCmdShow) ; 

		[DllImport("User32.dll", EntryPoint="SendMessageBynum")] 
		public static extern int SendMessageBynum(System.IntPtr hwnd, int wMsg, int wParam, int  Any); 

		//定义检测网络是否联接成功函数
		[System.Runtime.InteropServices.DllImport("wininet.dll")] 
		public extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue); 

		[DllImport("Kernel32.dll")] //减少系统CPU占用
		public static extern long Sleep(long ms);


		//定义拖移窗体函数
		[DllImportAttribute("user32.dll")] 
		public static extern void ReleaseCapture(); 
		/// <summary>
		/// This overload passes wParam and lParam as int, which is enough for the small values
		/// MoveForm sends.
		/// </summary>
		[DllImport("user32.dll")] 
		public static extern int SendMessage( IntPtr hwnd, int wMsg, int wParam, int Any); 


		/// <summary>
		///定义变量
		/// </summary>
		public static string _userNo;
		/// <summary>
		/// _password holds the plain password in memory. SaveData stores it through Encrypt, and
		/// GetEncryptLink embeds it, wrapped in check digits, in request URLs.
		/// </summary>
		public static string _password;
		public static int _callTimes =0;
		public static int _refuseAll =0;
		public static int _autoAnswer =0;
		public static string _runPath;
		/// <summary>
		/// _runData is the whole 'Key=Value' configuration text that GetRunData searches. The
		/// pLanguage setter fills it from a mirror; until then it is null and every GetRunData
		/// lookup returns an empty string.
		/// </summary>
		public static string _runData;
		public static string _svrVoip;
		public static string _keyString;
		/// <summary>
		/// _publicLink is the prefix GetEncryptLink puts in front of every relative request link.
		/// The pLanguage setter points it at each mirror in turn, and GetPublicLink and
		/// GetPublicLink1 replace it with a configured value.
		/// </summary>
		public static string _publicLink;
		/// <summary>
		/// _currSvrDate is set by GetServerDate as 'yyyy-MM-dd HH:mm:ss' and parsed by
		/// GetQueryMonth and GetQueryYear, which throw if it is still null.
		/// </summary>
		public static string _currSvrDate;
		/// <summary>
		/// These fields hold one shared reference per form. Each matching p-property below reads
		/// and writes its field directly, with no other bookkeeping.
		/// </summary>
		public static frmMain _frmMain = null;
		public static frmAllChannel _frmAllChannel = null;
        public static frmMyAccountBrowse _frmMyAccountBrowse = null;

		public static frmSelfBrowse _frmSelfBrowse = null;
        public static frmServerInfo _frmServerInfo = null;
        public static frmQryChannel _frmQryChannel = null;
         
		public static frmChannelInfo _frmChannelInfo = null;
		public static frmMyAccount _frmMyAccount = null;
		public static frmSelfServer _frmSelfServer = null;
		public static frmBrowse _frmBrowse = null;
        public static frmChat _frmChat = null;
		

		public static frmListen _frmListen = null;
		public static frmLinkmanInfo _frmLinkmanInfo = null;
		public static frmChannel _frmChannel = null;
		public static frmVideo _frmVideo = null;
		public static frmEmptyChannel _frmEmptyChannel = null;
		public static frmYellowPage _frmYellowPage = null;
		public static frmGames _frmGames = null;
		public static frmDiagList _frmDiagList = null;
        public static frmBrowseYellow _frmBrowseYellow = null;
		/// <summary>
		/// _webBanner and _imageLink pass the browser control and the banner reply from
		/// CallShowADThread to ShowWebADUrl through static state rather than as arguments.
		/// </summary>
		public static AxSHDocVw.AxWebBrowser _webBanner =null;
		public static frmBrowseStore _frmBrowseStore = null;
		public static frmGameBrowse _frmGameBrowse = null;
		public static string _imageLink;
        public static string _infoResource;
		public static string _mobileNo;
		public static string _userAmount;

		public static ArrayList _formList = null;


		public static bool _autoLogin =false;

		public static Language _language;
		public static ArrayList _diagRecList = null;
		public static string _diagInfo;
		public static string _allChannelData;
		public static string _perChannelData;

		//系统是否正在录音
		public static bool _recordState = false;
		public static int _orgPlayerVolume=0;
		public static int _orgRecorderVolume = 0;
        public static int _remainTime = 0;
		//当前视频是否被打开
		public static bool _openVideo = false;

		//帮助窗体
		public static frmHelp _frmHelp = null;

		//加密字符串
		public static string _encryptCode1 =null;
		/// <summary>
		/// _encryptCode1 through _encryptCode4 and _insertPos are outputs of GetAddCode, which
		/// GetEncryptLink reads right after calling it. Every GetAddCode call overwrites the four
		/// codes.
		/// </summary>
		public static string _encryptCode2 =null;
		public static string _encryptCode3 =null;
		public static string _encryptCode4 =null;

		/// <summary>
		/// _insertPos is the index in the password where GetEncryptLink inserts _encryptCode2.
		/// </summary>
		public static int _insertPos =0;



		//检查网络是否连接.
		public static bool InternetConnected()
		{
			// The connection-description flags are received but discarded; callers get only the
			// success result.
			int dwFlag=0;
			return InternetGetConnectedState(out dwFlag,0);
		}
		/// <summary>
		///定义绘图函数
		/// </summary>
		/// <param name="form"></param>
		public static void DrawFormRegion(System.Windows.Forms.Form form)
		{
			//在窗体上设置区域
			int x1 =8;
			// Adds the top edge, the stepped corners and the sides in sequence. Consecutive
			// AddLine calls in one open figure are joined end to start, and a Region fills the
			// figure as if it were closed. The result keeps the body of the form and cuts the
			// corners away in small steps.
			int y1 = 0;
			int x2 =form.Width-7;
			int y2 =0;
			GraphicsPath path = new GraphicsPath(); 
			path.AddLine(x1,y1,x2,y2); 

			//画左上角
			path.AddLine(x1,y1,x1,y1+1);
			path.AddLine(x1-2,y1+1,x1-1,y1+1);
			path.AddLine(x1-3,y1+2,x1-5,y1+4);
			path.AddLine(x1-6,y1+5,x1-6,y1+8);

			//画左侧
			x1=1;
			y1 =8;
			x2 =1;
			// The left edge runs down from y=8 to Height-7, leaving rows for the top-left and
			// bottom-left steps.
			y2 =form.Height-7;
		
			path.AddLine(x1,y1,x2,y2);

			//画左下角
			path.AddLine(x1+1,y2+1,x2+1,y2+2);
			path.AddLine(x1+2,y2+3,x2+3,y2+4);
			path.AddLine(x1+4,y2+5,x1+5,y2+5);

			//画下侧
			x1=7;
			// The bottom edge lies at y = Height and spans x=7 to Width-7. The bottom-right steps
			// that follow build on x2.
			y1=form.Height;
			x2 =form.Width-7;
			y2 =form.Height;
		
			path.AddLine(x1,y1,x2,y2);

			//画右下角
			path.AddLine(x2+1,y1-1,x2+2,y2-1);
			path.AddLine(x2+3,y1-2,x2+4,y2-3);
			path.AddLine(x2+5,y1-4,x2+5,y2-5);
			path.AddLine(x2+5,y1-5,x2+6,y1-5);

			//画右侧

			x1=form.Width;
			// The right edge sits at x = Width. The final segments step from y=8 back up toward
			// the top edge's end near Width-7, closing the outline.
			y1 =8;
			x2 =form.Width;
			y2 =form.Height-7;

			path.AddLine(x1,y1,x2,y2);
			path.AddLine(x1,y1,x1-1,y1);
			path.AddLine(x1-1,y1-1,x1-2,y1-3);
			path.AddLine(x1-2,y1-4,x1-4,y1-5);
			path.AddLine(x1-5,y1-5,x1-6,y1-6);
			path.AddLine(x1-7,y1-7,x1-9,y1-7);

			// Assigning Region limits where the form is drawn and hit-tested to the path, so
			// clicks outside the bevelled outline reach the windows beneath.
			form.Region = new Region(path);
		}
		/// <summary>
		/// Draws a one-pixel outline with a fixed-colour pen along nearly the same points as
		/// DrawFormRegion, pulled one pixel in on the top, bottom and right. The Graphics from
		/// CreateGraphics is not kept, so the line stays only until the form next repaints that
		/// area.
		/// </summary>
		public static void DrawFormBorder(System.Windows.Forms.Form form)
		{
			//在窗体上设置区域
			int x1 =8;
			int y1 = 1;
			int x2 = form.Width-7;
			int y2 = 1;
			using Graphics g = form.CreateGraphics();
			using Pen p = new Pen(Color.FromArgb(133,150,202),1);

			g.DrawLine(p,x1,y1,x2,y2); 

			//画左上角
			g.DrawLine(p,x1,y1,x1,y1+1);
			g.DrawLine(p,x1-2,y1+1,x1-1,y1+1);
			g.DrawLine(p,x1-3,y1+2,x1-5,y1+4);
			g.DrawLine(p,x1-6,y1+5,x1-6,y1+8);

			//画左侧
			x1=1;
			y1 =8;
			x2 =1;
			y2 =form.Height-8;
		
			g.DrawLine(p,x1,y1,x2,y2);

			//画左下角
			g.DrawLine(p,x1+1,y2+1,x2+1,y2+2);
			g.DrawLine(p,x1+2,y2+3,x2+4,y2+5);
			g.DrawLine(p,x1+5,y2+6,x1+6,y2+6);

			//画下侧
			x1	= 7;
			// The bottom line is at Height-1, the last pixel row, where DrawFormRegion uses
			// Height.
			y1	= form.Height-1;
			x2	= form.Width-8;
			y2	= form.Height-1;
		
			g.DrawLine(p,x1,y1,x2,y2);

			//画右下角
			g.DrawLine(p,x2+1,y1-1,x2+2,y2-1);
			g.DrawLine(p,x2+3,y1-2,x2+6,y2-5);
			g.DrawLine(p,x2+6,y1-5,x2+6,y2-6);
			

			//画右侧

			x1=form.Width-1;
			y1 =8;
			x2 =form.Width-1;
			y2 =form.Height-8;

			g.DrawLine(p,x1,y1,x2,y2);
			g.DrawLine(p,x1-1,y1-1,x1-1,y1-3);
			g.DrawLine(p,x1-2,y1-3,x1-4,y1-5);
			g.DrawLine(p,x1-5,y1-5,x1-6,y1-6);
		}

		/// <summary>
		/// Builds the same bevelled outline as DrawFormRegion but with fixed coordinates, x from 0
		/// to 243 and y from 0 to 391, and returns it instead of applying it. CloseAllFigures
		/// closes the figure so a caller can build a Region from it or fill it directly.
		/// </summary>
		public static GraphicsPath GetFormRegion()
		{
			//在窗体上设置区域
			int x1 =7;
			int y1 = 0;
			int x2 =237;
			int y2 =0;
			GraphicsPath path = new GraphicsPath(); 
			path.AddLine(x1,y1,x2,y2); 

			//画左上角
			path.AddLine(x1,y1,x1,y1+1);
			path.AddLine(x1-2,y1+1,x1-1,y1+1);
			path.AddLine(x1-3,y1+2,x1-4,y1+3);
			path.AddLine(x1-5,y1+4,x1-5,y1+5);

			//画左侧
			x1=0;
			y1 =7;
			x2 =0;
			y2 =385;
		
			path.AddLine(x1,y1,x2,y2);

			//画左下角
			path.AddLine(x1+1,y2+1,x2+1,y2+2);
			path.AddLine(x1+2,y2+3,x2+3,y2+4);
			path.AddLine(x1+4,y2+5,x1+5,y2+5);

			//画下侧
			x1=7;
			y1=391;
			x2 =237;
			y2 =391;
		
			path.AddLine(x1,y1,x2,y2);

			//画右下角
			path.AddLine(x2+1,y1-1,x2+2,y2-1);
			path.AddLine(x2+3,y1-2,x2+4,y2-3);
			path.AddLine(x2+5,y1-4,x2+5,y2-5);
			path.AddLine(x2+5,y1-5,x2+6,y1-5);

			//画右侧

			x1=243;
			y1 =7;
			x2 =243;
			y2 =385;

			path.AddLine(x1,y1,x2,y2);
			path.AddLine(x1,y1,x1-1,y1);
			path.AddLine(x1-1,y1-1,x1-1,y1-2);
			path.AddLine(x1-2,y1-3,x1-3,y1-4);
			path.AddLine(x1-4,y1-5,x1-5,y1-5);
			path.AddLine(x1-5,y1-5,x1-5,y1-6);
			path.CloseAllFigures(); 
			return path;

		}
		//拖动窗口

		public	static void MoveForm(System.Windows.Forms.Form form)
		{
			// Capture is released first because the control that received the mouse press holds
			// it. Sending a caption mouse-down then makes Windows run its normal window-drag loop,
			// so the form follows the mouse until the button is released.
			ReleaseCapture(); 
			SendMessage(form.Handle,WM_NCLBUTTONDOWN,HTCAPTION,0);
		}

		//显示窗口
		public static void ShowMsg(string strMsg)
		{
			MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK,MessageBoxIcon.Information); 
		}
		public static void ShowLabel(Label label,string strMsg)
		{
			label.Text =strMsg;
			// DoEvents processes pending messages so the new text is painted even when the caller
			// keeps the UI thread busy afterwards.
			Application.DoEvents(); 
		}
			
		public static void ShowError(string strMsg)
		{
			MessageBox.Show(strMsg,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error); 
		}	
		//检测整数值
		public static bool IsInt(string strValue)
		{
			try{
				// long.Parse accepts surrounding whitespace and a leading sign, so ' -12 ' counts
				// as an integer. Null, empty strings and values outside the long range throw and
				// give false.
				long.Parse(strValue);
				return true;
			}catch{
				return false;
			}
		}
		//检测浮点值
		public static bool IsDouble(string strValue)
		{
			try{
				// double.Parse uses the current culture, so the accepted decimal separator depends
				// on system settings. Any exception, including one for null, gives false.
				double.Parse(strValue);
				return true;
			}catch{
				return false;
			}
		}
		//检测手机号码:13开头的11位数字
		public static bool IsMobileNo(string strValue)
		{
			// Length is checked first, so IsInt runs only on 11-character strings. '13812345678'
			// passes, while a 10-digit string or one starting with '15' fails. A null argument
			// throws instead of returning false.
			return strValue.Length == 11 && strValue.StartsWith("13") && IsInt(strValue);
		}
		/// <summary>
		/// 获取频道文件名.
		/// </summary>
		/// <returns></returns>
		public static string GetChannelFileName()
		{
			// The Resources folder under pRunPath is created on demand. If creation fails, the
			// method shows a message and returns an empty string, which callers must check before
			// writing.
			string dir = pRunPath+"\\Resources" ;
			if(!Directory.Exists(dir))
			{
				try
				{
					Directory.CreateDirectory(dir);
				}
				catch
				{
					ShowError("无法创建目录.");
					return "";
				}
			}

			string strFile=dir+ "\\channelinfo.ini";

			// An existing channelinfo.ini is deleted so the caller always starts from an empty
			// file. If it cannot be deleted, the method shows a message and returns an empty
			// string.
			if(File.Exists(strFile))
			{
				try
				{
					File.Delete(strFile);
				}
				catch
				{
					ShowMsg("无法对文件进行读写操作.");
					return "";
				}

			}
			return strFile;
		}
		/// <summary>
		/// 获取替换信息.
		/// </summary>
		/// <param name="strLink"></param>
		/// <returns></returns>
		public static string GetReplaceLink(string strLink)
		{
			// Plain substitution with no escaping. A null password removes the '@password'
			// placeholder, since String.Replace treats a null new value as empty.
			strLink = strLink.Replace("@user",pUserNo);
			strLink = strLink.Replace("@password",pPassword);
			return strLink;

		}

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static string Decrypt(string pwd)
        {
            // Null becomes an empty string; an empty string is returned unchanged.
            if (pwd == null) return "";
            if (pwd == "") return pwd;

            // Code page 28591 maps each byte 0–255 to the character of the same value and back, so
            // every byte Encrypt produced survives the string round trip.
            Encoding ascii = Encoding.GetEncoding(28591);
            Byte[] encodedBytes = ascii.GetBytes(pwd);

            string decodedString = "";

            int dec = 0;
            // 125 is the base offset shared with Encrypt. Byte 0 carries the first character plus
            // 125, so a first byte below 125 is taken to mean the text was never encoded, and it
            // is returned as is.
            int space = 125;
            //判断是否有加密

            if (encodedBytes[0] < space)
                return pwd;

            dec = encodedBytes[0] - space;
            decodedString += (char)dec;

            // Reverses Encrypt's per-position shift; the expression simplifies to byte - 124 + i.
            // At i=1 an encoded 220 gives 97 ('a'). The loop always reads 49 bytes, the fixed
            // length Encrypt produces, so shorter input throws IndexOutOfRangeException.
            for (int i = 1; i < 49; i++)
            {
                dec = encodedBytes[i] - (space + i + 1) + ((i + 1) * 2);
                decodedString += (char)dec;
            }
            // Trim removes the spaces Encrypt added to reach 49 characters, and with them any
            // leading or trailing spaces of the original.
            decodedString = decodedString.Trim();
            return decodedString;

        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static string Encrypt(string pwd)
        {

            string encrypttxt = pwd;
            string returnStr = "";
            // Pads with spaces to a fixed 49-character block. Input longer than 49 characters is
            // not padded, and only its first 49 characters are encoded.
            int addchar = 49 - encrypttxt.Length;
            for (int j = 0; j < addchar; j++)
            {
                encrypttxt += " ";
            }

            int space = 125;
            Byte[] encryptedBytes = new Byte[49];

            // The first character is shifted by 125, so 'a' (97) becomes 222.
            char ch = char.Parse(encrypttxt.Substring(0, 1));
            ch = (char)(ch + space);
            encryptedBytes[0] = (byte)ch;

            for (int i = 1; i < 49; i++)
            {
                ch = char.Parse(encrypttxt.Substring(i, 1));
                // Position i is shifted by (125 + i + 1) - 2(i + 1) = 124 - i. So 'a' at i=1
                // becomes 220, and a padding space at i=48 becomes 108. The byte cast keeps only
                // the low 8 bits, so a sum above 255 wraps.
                ch = (char)(ch + (space + i + 1) - ((i + 1) * 2));
                encryptedBytes[i] = (byte)ch;

            }

            Encoding ascii = Encoding.GetEncoding(28591);
            // Turns the 49 bytes back into a 49-character string, one byte per character, the form
            // Decrypt expects.
            returnStr = ascii.GetString(encryptedBytes);
            return returnStr;
        }
		/// <summary>
		/// 批量加密文本.
		/// </summary>
		/// <param name="strText"></param>
		public static void EncryptText(string strText)
		{

			string strLine ="";
			// Trims each line and skips blank ones, then shifts each line on its own. All results
			// go to encrypt_elrinix3.ini in the current working directory, replacing any earlier
			// file; nothing is returned.
			string[] aTest = strText.Split('\n');
			foreach(string line in aTest)
			{
				string wzTest = line.Trim();
				if(wzTest.Length==0)
					continue;
				Byte[] encodedBytes = System.Text.Encoding.Default.GetBytes(wzTest);
				Byte[] aNewChar = new byte[encodedBytes.Length];
				int inum =0;
				// The counter restarts at 0 for each line and runs 1, 2, …, 32, 0, 1, … The shift
				// simplifies to ch - (inum + 1), so bytes drop by 2 through 33 and then by 1
				// through 33 repeatedly. A line 'AB' (65, 66) becomes bytes 63, 63.
				for(int i=0;i<encodedBytes.Length;i++)
				{
					byte bch = encodedBytes[i];
					char ch = (char)bch;
					if(inum==32)
					{
						inum = 0;
					}
					else
					{
						inum= inum+1;
					}
					ch = (char)(ch+(inum+1)-((inum+1)*2));
					// The byte cast wraps results below zero into high byte values; DecryptText's
					// matching addition wraps them back.
					aNewChar[i] = (byte)ch;
		
				}
				// Each shifted line is decoded with the system ANSI code page and joined with CR
				// LF, then re-encoded with the same code page when written.
				strLine = strLine+System.Text.Encoding.Default.GetString(aNewChar)+"\r\n";
			}
			FileStream aFile = new FileStream("encrypt_elrinix3.ini",FileMode.Create,FileAccess.Write);
			byte[] by = System.Text.Encoding.Default.GetBytes(strLine);
			aFile.Write(by,0,by.Length);
			aFile.Close();
		}
		/// <summary>
		/// 解密字符串.
		/// </summary>
		/// <param name="strText"></param>
		public static void DecryptText(string strText)
		{

			string strLine ="";
			string[] aTest = strText.Split('\n');
			foreach(string line in aTest)
			{
				string wzTest = line.Trim();
				if(wzTest.Length==0)
					continue;
				Byte[] encodedBytes = System.Text.Encoding.Default.GetBytes(wzTest);
				Byte[] aNewChar = new byte[encodedBytes.Length];
				int inum =0;
				for(int i=0;i<encodedBytes.Length;i++)
				{
					byte bch = encodedBytes[i];
					char ch = (char)bch;
					if(inum==32)
					{
						inum = 0;
					}
					else
					{
						inum= inum+1;
					}
					// Adds back exactly what EncryptText subtracted, using the same counter
					// sequence that restarts on each line. Results go to decrypt_elrinix3.ini in
					// the current directory.
					ch = (char)(ch-(inum+1)+((inum+1)*2));
					aNewChar[i] = (byte)ch;
		
				}
				strLine = strLine+System.Text.Encoding.Default.GetString(aNewChar)+"\r\n";
			}
			FileStream aFile = new FileStream("decrypt_elrinix3.ini",FileMode.Create,FileAccess.Write);
			byte[] by = System.Text.Encoding.Default.GetBytes(strLine);
			aFile.Write(by,0,by.Length);
			aFile.Close();
		
		}

		/// <summary>
		/// 列表显示为详细信息,列名以逗号分隔,各列等宽.
		/// </summary>
		public static void SetColumns(ListView list, string columns)
		{
			// Rebuilds the columns from a comma list, all the same width: (Width - 4) / count with
			// integer division. A 400-pixel list given 'Name,No,Memo' gets three 132-pixel
			// columns. Existing columns are cleared, but items are left in place.
			string[] names = columns.Split(',');
			list.View = View.Details;
			list.FullRowSelect = true;
			list.Columns.Clear();
			foreach(string name in names)
			{
				list.Columns.Add(name, (list.Width - 4) / names.Length, HorizontalAlignment.Left);
			}
		}

		/// <summary>
		/// 服务器返回的数据行:首行为"200|..."时为其后各非空行,否则为空.
		/// </summary>
		public static string[] GetRows(string svrData)
		{
			ArrayList rows = new ArrayList();
			// Line feeds are dropped and lines are split on carriage returns, so both CR LF and
			// lone CR separators work. A null reply behaves like an empty one and yields no rows.
			string[] lines = (svrData == null ? "" : svrData).Replace("\n", "").Split('\r');
			// Only the first '|' field of the header line is compared. '200|ok\r\na|b\r\n\r\nc|d'
			// yields ['a|b', 'c|d'], skipping the blank line. Any other status, or a reply that is
			// only a header, gives an empty array.
			if(lines[0].Split('|')[0] == "200")
			{
				for(int i = 1; i < lines.Length; i++)
				{
					if(lines[i] != "")
					{
						rows.Add(lines[i]);
					}
				}
			}
			return (string[])rows.ToArray(typeof(string));
		}

		/// <summary>
		/// 把以'|'分隔的一行加入列表,Tag为该行.
		/// </summary>
		public static ListViewItem AddRow(ListView list, string row)
		{
			// The first '|' field becomes the item text and the rest become subitems in order, so
			// column order must match field order; 'x|y|z' fills three columns.
			string[] fields = row.Split('|');
			ListViewItem item = list.Items.Add(fields[0]);
			for(int i = 1; i < fields.Length; i++)
			{
				item.SubItems.Add(fields[i]);
			}
			// Tag keeps the whole unsplit row, so handlers can recover fields that have no visible
			// column.
			item.Tag = row;
			return item;
		}

		public static string GetCallTimeString()
		{
			// pCallTimes counts seconds and is shown as H:MM:SS with unpadded hours. 3725 seconds
			// gives 1 hour, 2 minutes and 5 seconds, shown as '1:02:05'; 90000 gives '25:00:00'.
			int topHours = pCallTimes/3600;
            int minutes = (pCallTimes % 3600) / 60;
			int seconds = (pCallTimes % 3600) %60;
			string strMinute = minutes.ToString();
				if(strMinute.Length==1)
				{
					strMinute = "0"+strMinute;
				}
			string strSecond = seconds.ToString();
			if(strSecond.Length==1)
			{
				strSecond="0"+strSecond;
			}
			return topHours.ToString()+":"+strMinute+":"+strSecond;

		}
		//获取上传执行文件连接
		private static string GetRunLink(string strLink)
		{
			//处理字符
			string strFilter = "#,<,>,?,{,[,],},|";
			// These characters have special meaning in a URL or may not appear unescaped, so each
			// is swapped for the full-width character at the same index of strDestArr. Both lists
			// must keep the same length and order. This runs before GetEncryptLink adds
			// pPublicLink, so the prefix keeps its own '?' and similar characters.
			string[] strSource = strFilter.Split(',');
			string strDest = "＃,〈,〉,？,｛,［,］,｝,｜";
			string[] strDestArr = strDest.Split(',');

			for(int i=0;i<strSource.Length;i++)
			{
				strLink = strLink.Replace(strSource[i],strDestArr[i]);
			}
			string strData="";

			// Characters above 255 are percent-encoded in GB2312, one UTF-16 unit at a time.
			// Everything else, including spaces and '&', is copied unchanged.
			for(int i=0;i<strLink.Length;i++)
			{
				string strTmp = strLink.Substring(i,1);
				if(char.Parse(strTmp)>255)
				{
					strData=strData+ System.Web.HttpUtility.UrlEncode(strTmp,Encoding.GetEncoding("gb2312"));
				}
				else
				{
					strData=strData+strTmp;
				}
			}
			
			strLink = strData;
				
			// '@user' is filled after escaping, so the user number is never altered; '@password'
			// is left for GetEncryptLink.
			strLink = strLink.Replace("@user",pUserNo);
			return GetEncryptLink(strLink);
		}
		public static string GetEncryptLink(string strLink)
		{
			if(pPassword!=null && pPassword!="")
			{
				GetAddCode(strLink);
				string strPwd = pEncryptCode1;
				// Position length-1 appends code2 after the whole password. Any other position
				// must not exceed the password length, or Substring throws
				// ArgumentOutOfRangeException.
				if(pInsertPos==pPassword.Length-1)
				{
					strPwd =strPwd+pPassword+pEncryptCode2+pEncryptCode3;
				}
				else
				{
					strPwd =strPwd+pPassword.Substring(0,pInsertPos)+pEncryptCode2;
					strPwd=strPwd+pPassword.Substring(pInsertPos)+pEncryptCode3;
				}

				strLink=strLink.Replace("@password",strPwd);
				strLink = pPublicLink+strLink;
				strLink = strLink+"&wz_add="+pEncryptCode4;
			}
			else
			{
				// Without a password, the '@password' placeholder is removed and no check digits
				// or wz_add parameter are added.
				strLink = pPublicLink+strLink.Replace("@password",pPassword);
			}
			return strLink;
		}

		/// <summary>
		/// 上传执行文件
		/// </summary>
		/// <param name="strlink"></param>
		/// <returns></returns>
		public static string GetSvrRunData(string strlink)
		{
			// GetRunLink escapes the template, fills '@user' and the encoded password, and
			// prefixes pPublicLink. Callers therefore pass only the relative template from the
			// configuration.
			strlink = GetRunLink(strlink);
			WriteFile(strlink);
			try
			{
				//生成请求URL
				WebRequest webRequest = WebRequest.Create(strlink);
				// A plain GET whose whole body is read with the system ANSI code page. Any
				// exception returns null, including a malformed URL, a network error or an HTTP
				// error status, and callers treat null like an empty reply.
				webRequest.Method="GET";
                WebResponse webResponse = webRequest.GetResponse();
				Stream stream = webResponse.GetResponseStream();
				Encoding encode = System.Text.Encoding.Default;
				StreamReader sd = new StreamReader(stream,encode);
				String strRet = sd.ReadToEnd();
				webResponse.Close();
				WriteFile(strRet);
				return strRet;
			}
			catch
			{
				return null;
			}
		}

		static void WriteFile(string strLink)
		{
		}


		/// <summary>
		/// 生成附加用户信息
		/// </summary>
		/// <param name="strLink"></param>
		/// <returns></returns>
		public static void GetAddCode(string strLink)
		{
			// All four codes are cleared first, so a link without '&wz_OperateMethod=' leaves them
			// empty. pInsertPos is not reset and keeps its previous value.
			pEncryptCode1 = "";
			pEncryptCode2 = "";
			pEncryptCode3 = "";
			pEncryptCode4="";

			string strKey = "&wz_OperateMethod=";
			string strMethod="";
			int begPos = strLink.IndexOf(strKey);
			if(begPos== -1)
				return;
			
			// The method number runs from after the key to the next '&' or the end of the link, so
			// '...&wz_OperateMethod=2&x=1' yields '2'. A non-numeric value makes int.Parse throw
			// FormatException.
			int endPos = strLink.IndexOf("&",begPos+strKey.Length);
			if(endPos == -1)
			{
				strMethod = strLink.Substring(begPos+strKey.Length);
			}
			else
			{
				strLink = strLink.Substring(0,endPos);
				strMethod = strLink.Substring(begPos+strKey.Length);
			}
			int operateMethod = int.Parse(strMethod);
			// pUserNo must be all digits, at least two characters long and within int range, or
			// these parses throw.
			int lastDigit = int.Parse(pUserNo.Substring(pUserNo.Length-1));
			int secondDigit = int.Parse(pUserNo.Substring(pUserNo.Length-2,1));
			int userOffset = Math.Abs(int.Parse(pUserNo)-91009100);
			int pwdLength = pPassword.Length;
			int product = pwdLength*operateMethod;
			int productSquare = product*product;
			int digitSum = (lastDigit*lastDigit)+(secondDigit*secondDigit)+lastDigit+secondDigit;
			// Worked example: user 91009123, password length 8 and method 2 give lastDigit 3,
			// secondDigit 2, userOffset 23, product 16, productSquare 256 and digitSum 9+4+3+2=18.
			// checkValue is then (23+256)*18 = 5022. The arithmetic is unchecked, so a large
			// result wraps; a negative one starts with '-', and the int.Parse below then throws.
			int checkValue = (userOffset+productSquare)*digitSum;
			string strRes = checkValue.ToString();
			int firstNum = int.Parse(strRes.Substring(0,1));
			int lastNum = int.Parse(strRes.Substring(strRes.Length-1));
			// From '5022', firstNum is 5 and lastNum is 2. That gives code1 '10' (product), code2
			// '7' (sum), code3 '3' (difference), code4 '5022', and pInsertPos |3 - 8| = 5.
			int multiValue = firstNum*lastNum;
			int addValue = firstNum+lastNum;
			int diffValue = Math.Abs(firstNum-lastNum);
			pInsertPos = Math.Abs(diffValue-pPassword.Length);
			pEncryptCode1 = multiValue.ToString();
			pEncryptCode2= addValue.ToString();
			pEncryptCode3 = diffValue.ToString();
			pEncryptCode4 = strRes;
		}

		/// <summary>
		/// 读取本地配置文件.
		/// </summary>
		/// <returns></returns>
		public static string ReadLocalConfig(string fileName)
		{
			// Returns null, not an empty string, when the file is missing, so callers can tell a
			// missing file from an empty one.
			if(!File.Exists(fileName))
			{
				return null;
			}

			FileStream inputFile = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			Byte[] bytes = new Byte[inputFile.Length];
			Byte[] unicodeBytes;
			inputFile.Read(bytes, 0, (int)inputFile.Length);
			Encoding e = Encoding.Default;

			Encoding unicode = Encoding.Unicode;
			// The bytes are read as system ANSI text and converted to UTF-16 before decoding.
			unicodeBytes = Encoding.Convert(e, unicode, bytes);
			string strText = Encoding.Unicode.GetString(unicodeBytes);
			// Carriage returns become spaces, leaving '\n' as the only line break. GetRunData
			// splits on '\n' and trims, so the extra spaces never reach values.
			strText = strText.Replace('\r',' ');
			inputFile.Close();

			return strText;

		}

		/// <summary>
		/// 分析上传后运行结果.
		/// </summary>
		/// <param name="svrResult"></param>
		/// <returns></returns>
		public static string CheckSvrResult(string svrResult)
		{

			return "";
		}

		/// <summary>
		/// 上行报到值.
		/// </summary>
		public static void UploadValue()
		{
			string url01 = "http://pass.qq.com/";
			string contentType1 = "application/octet-stream";

			//must declare cookie
			CookieContainer cookie = new CookieContainer();
			Uri uri = new Uri(url01);
			// 时间戳
			string strBoundary = "----------" + DateTime.Now.Ticks.ToString("x");
			// 初始化
			HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(uri);
			webrequest.CookieContainer = cookie;
			// 必须。定义内容类型和数据边界
			webrequest.ContentType = "multipart/form-data; boundary=" + strBoundary;
			// 必须。请求方式
			webrequest.Method = "POST";

			// 零时用的头文件串
			StringBuilder sb = new StringBuilder();
			sb.Append("--");
			sb.Append(strBoundary);
			sb.Append("\r\n");
			sb.Append("Content-Disposition: form-data; u=\"");
			sb.Append("10000001");
			sb.Append("\"; p=\"");
			sb.Append("13800000000");
			sb.Append("\";verifycode=\"");
			sb.Append("9999");
			sb.Append("\r\n");
			sb.Append("Content-Type: ");
			sb.Append(contentType1);
			sb.Append("\r\n");
			sb.Append("\r\n");
			string strPostData = sb.ToString();
			Encoding ServerEncoding = System.Text.Encoding.UTF8;
			byte[] bArr = ServerEncoding.GetBytes(strPostData);
			byte[] endBoundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + strBoundary + "\r\n");
			long length = bArr.Length + endBoundaryBytes.Length;
			webrequest.ContentLength = length;
			Stream stream = webrequest.GetRequestStream();

			// 发送文件
			stream.Write(bArr, 0, bArr.Length);
			stream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);

			WebResponse response = webrequest.GetResponse();
			Stream s = response.GetResponseStream();
			StreamReader sr = new StreamReader(s, Encoding.Default);
			String sReturnString = sr.ReadToEnd();
		}

		/// <summary>
		/// 上传文件.
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="userfile"></param>
		/// <returns></returns>
		public static string UploadFile(string userID,string userfile)
		{


			// Placeholders are filled before GetRunLink runs, so the user id and file path in the
			// query also go through its character swapping and the password step.
			string url = GetRunData("User.UploadFile.Url");
			url=url.Replace("@wz_Id",userID);
			//传入文件名称
			url=url.Replace("@wz_File",userfile);
			url= GetRunLink(url);

			//处理名称
		

			string formName="uploadfile";
			string fileContentType="image/pjpeg";
			
			CookieContainer cookie = new CookieContainer(); 

			if (formName==null || formName.Length==0)
				formName="file";
			
			if (fileContentType==null || fileContentType.Length==0)
				fileContentType="application/octet-stream";
 
			Uri uri = new Uri(url);
			// 时间戳   
			string strBoundary = "----------"+DateTime.Now.Ticks.ToString("x");   

			// 初始化   
			HttpWebRequest webrequest = (HttpWebRequest) HttpWebRequest.Create(uri); 
			webrequest.CookieContainer = cookie;   
			// 必须。定义内容类型和数据边界   
			webrequest.ContentType="multipart/form-data; boundary="+strBoundary;   
			// 必须。请求方式   
			webrequest.Method = "POST"; 
 
		
			// 合并 Form数据和FILE头文件的总长度   
			// 需要上传的文件内容转换过的形式通过获取文件的链接进行读取   
 
			// 零时用的头文件串   
			StringBuilder sb = new StringBuilder();   
			// Multipart header for the single file part: form field 'uploadfile', the bare file
			// name from Path.GetFileName, and a fixed image content type whatever the file really
			// holds.
			sb.Append("--");   
			sb.Append(strBoundary);   
			sb.Append("\r\n");   
			sb.Append("Content-Disposition: form-data; name=\"");   
			sb.Append(formName);   
			sb.Append("\"; filename=\"");   
			sb.Append(Path.GetFileName(userfile));   
			sb.Append("\"");   
			sb.Append("\r\n");   
			sb.Append("Content-Type: ");   
			sb.Append(fileContentType);   
			sb.Append("\r\n");   
			sb.Append("\r\n");   
			string strPostData = sb.ToString();   
			byte[] postHeaderBytes = Encoding.UTF8.GetBytes(strPostData);   
			byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + strBoundary + "\r\n");
			using FileStream fileStream = new FileStream(userfile, FileMode.Open, FileAccess.Read);
			// ContentLength must be set before GetRequestStream and must equal header bytes plus
			// file length plus trailing boundary bytes exactly. Writing a different number of
			// bytes than declared makes the request fail.
			long length = postHeaderBytes.Length + fileStream.Length + boundaryBytes.Length;
			webrequest.ContentLength = length;
			using Stream requestStream = webrequest.GetRequestStream();
			// 发送文件
			requestStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);   
			// The buffer is at most 4096 bytes and no larger than the file. For an empty file it
			// has length 0, Read returns 0 at once, and only the header and boundary are sent.
			byte[] buffer = new Byte[Math.Min(4096, (int)fileStream.Length)];
			int bytesRead = 0;
			while((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
			{ 
				requestStream.Write(buffer, 0, bytesRead);
			}
			requestStream.Write(boundaryBytes, 0, boundaryBytes.Length);   
			using WebResponse customWebResponse = webrequest.GetResponse();
			// The reply body is returned as read, decoded by the StreamReader's default UTF-8.
			// Errors from opening the file or from the request are not caught and reach the
			// caller.
			Stream customResponseStream = customWebResponse.GetResponseStream();   
			StreamReader customReader =new StreamReader(customResponseStream);
			string result = customReader.ReadToEnd();
			fileStream.Close();
			customWebResponse.Close();
			return	result;
		}
		/// <summary>
		/// 获取运行值配置信息
		/// </summary>
		/// <param name="strKey"></param>
		/// <returns></returns>
		public static string GetRunData(string strKey)
		{
			// With no configuration loaded, every key reads as an empty string.
			if(pRunData==null)
				return "";

			strKey = strKey+"=";
			string[] aLine = pRunData.Split('\n');
			for(int i=0;i<aLine.Length;i++)
			{
				// Matching is a case-insensitive prefix test on key + '='. So 'ad.url=...' matches
				// 'AD.Url', but 'AD.Url =...' with a space before '=' does not, and 'Public.Link'
				// never matches a 'Public.Link1=' line. The first matching line wins, even if its
				// value is empty.
				if(aLine[i].ToUpper().StartsWith(strKey.ToUpper()))
				{
					string strtmp = aLine[i];
					strtmp=strtmp.Substring(strKey.Length);
					// Trim strips the space ReadLocalConfig leaves in place of '\r', and any '\r'
					// left in server text split on '\n', so values never end in line-break
					// characters.
					strtmp = strtmp.Trim();
					if(strtmp.Length>0)
					{
						return strtmp.Trim();
					}
					else
					{
						return "";
					}
				}
			}
			return "";
		}

		/// <summary>
		/// 检测用户信息是否错误.
		/// </summary>
		/// <returns>空串：正确，否则为错误信息.</returns>
		public static string CheckUser()
		{
			string keyStr = "ValidUserInfo.Url";
			string url= GetRunData(keyStr);
			if(url=="")
			{
				return "无法获取用户检测配置信息.";
			}

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "网络连接错误,无法获取数据..";
			}
			// The whole reply is split on '|', later lines included, and must give exactly four
			// fields. The first is the status; the fourth holds the mobile number on success or
			// the message to show on failure.
			string[] strArr = svrData.Split('|');
			
			if(strArr.Length!=4)
			{
				return "用户校验异常."; 
			}
			if(strArr[0].Trim()!="200")
			{
				return   strArr[3].Trim();	
			}

			// An empty mobile field is replaced by 'VIP' plus the user number, so pMobileNo is
			// never empty after a successful check.
			pMobileNo=strArr[3];
			if(pMobileNo=="")
			{
				pMobileNo = "VIP"+pUserNo;
			}
			return "";
		}
		/// <summary>
		/// 获取加密值.
		/// </summary>
		/// <param name="keyString"></param>
		/// <returns></returns>
		public static string GetUserValue(string keyString)
		{
			
			string strFile= pRunPath+"\\Resources\\"+pExtUserFileName;
			string mainFile = pRunPath+"\\Resources\\"+pUserFileName;

			// The existence check is on UserData.resources, the file SaveData writes, while the
			// resource manager is given the base name without the extension.
			if(!File.Exists(strFile))
			{
				return "";
			}
			
			
			ResourceManager resManager;
			try
			{
				resManager = ResourceManager.CreateFileBasedResourceManager(mainFile, ".", null); 
			}
			catch
			{
				return "";
			}
			string returnValue;
			try
			{
				returnValue = resManager.GetString(keyString);
				// ReleaseAllResources runs on both paths so the file is closed and SaveData can
				// later delete and rewrite it. Entries written by SaveData are Encrypt output, so
				// they come back still encoded; a missing key returns null.
				resManager.ReleaseAllResources();
				return returnValue;
			}
			catch
			{
				resManager.ReleaseAllResources();
				return "";
			}
			
		}
		/// <summary>
		/// 获取用户金额.
		/// </summary>
		/// <returns></returns>
		public static string GetUserAmount()
		{
			// pUserAmount is cleared first, so it reads as empty after a failed request. The
			// return value differs by case: '' when the request fails, and '0' when no URL is
			// configured or the reply does not have exactly four '|' fields.
			pUserAmount = "";
			string keyStr = "Amount.Url";
			string url= GetRunData(keyStr);
			if(url!="")
			{
				string svrData = GetSvrRunData(url);
				if(svrData==null || svrData=="")
				{
					return pUserAmount;
				}
				string[] strArr = svrData.Split('|');
			
				if(strArr.Length==4)
				{
					string svrServerData = strArr[3];
					string[] strArr1 = svrServerData.Split('\n');
					try
					{
						// The amount is taken from the second line of the fourth field and
						// formatted with two decimals, so '12.5' becomes '12.50'. If there is no
						// second line or it is not a number, the last line of that field is kept
						// as it stands.
						double dvalue = double.Parse(strArr1[1]);
						pUserAmount  = dvalue.ToString("###0.00");
					}
					catch
					{
						pUserAmount = strArr1[strArr1.Length-1];
					}
					// The main form is refreshed only while it reports being registered and
					// connected; pFrmMain must be set before this runs.
					if(pFrmMain.pIsRegister && pFrmMain.pNetConnected)
					{
						pFrmMain.ShowAmount();
					}
					return pUserAmount;
				}
			}
			return "0";
		}
		/// <summary>
		/// 获取广告连接信息.
		/// </summary>
		/// <param name="buttonName"></param>
		/// <returns></returns>
		public static string GetBannerUrl(string buttonName)
		{
			string keyStr = "AD.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// '@wz_Button' selects the banner for a given button. The raw reply is returned, and
			// ShowWebADUrl later takes its fourth field as the address.
			url =url.Replace("@wz_Button",buttonName);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}


		/// <summary>
		/// 获取我的基本信息
		/// </summary>
		/// <returns></returns>
		public static string GetMyUser()
		{
			string keyStr = "User.MyUser.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取查询月
		/// </summary>
		/// <returns></returns>
		public static string GetQueryMonth()
		{
			// Returns the month of pCurrSvrDate and the two before it, newest first, as
			// comma-separated 'yyyy-MM' values. AddMonths crosses year boundaries, so a January
			// date lists December and November of the previous year.
			DateTime dt = DateTime.Parse(pCurrSvrDate);
			DateTime dt1 = dt.AddMonths(-1);
			DateTime dt2 = dt.AddMonths(-2);
			string strDate = dt.ToString("yyyy-MM")+","+dt1.ToString("yyyy-MM")+","+dt2.ToString("yyyy-MM");
			return strDate;
		}
		/// <summary>
		/// 获取查询年份.
		/// </summary>
		/// <returns></returns>
		public static string GetQueryYear()
		{
			// Same pattern by year: the year of pCurrSvrDate and the two before it, as 'yyyy'.
			DateTime dt = DateTime.Parse(pCurrSvrDate);
			DateTime dt1 = dt.AddYears(-1);
			DateTime dt2 = dt.AddYears(-2);
			string strDate = dt.ToString("yyyy")+","+dt1.ToString("yyyy")+","+dt2.ToString("yyyy");
			return strDate;
		}
		/// <summary>
		/// 获取服务器IP地址
		/// </summary>
		/// <returns></returns>
		public static void GetSvrVOIP()
		{
			string strKey ="Server.VoIP";

			//处理分析
			strKey = GetUserKey(strKey);

			// GetUserKey may swap in a per-prefix variant of 'Server.VoIP'; the value is a '|'
			// list of server addresses.
			string strValue=GetRunData(strKey);
			string[] svrAddrs = strValue.Split('|');
			// The last three characters of the user number pick a server by remainder: a number
			// ending in 457 with three servers gives 457 % 3 = 1, the second entry. The user
			// number must end in at least three digits or this throws. An unset key yields one
			// empty entry, so pSvrVoIP becomes empty.
			int addrsNum = int.Parse(pUserNo.Substring(pUserNo.Length-3));
			int addrsid=0;
			try
			{
				addrsid = addrsNum % svrAddrs.Length;
			}
			catch
			{
				addrsid=0;
			}
			pSvrVoIP = svrAddrs[addrsid];
		}
		/// <summary>
		/// 获取用户是否位USB设备号段.
		/// </summary>
		/// <returns></returns>
		public static bool GetUSBPhoneSect()
		{
			string strKey ="USBPhone.NO.Sect";

			string strValue=GetRunData(strKey);
			// Entries are comma-separated number fragments. Blank entries are skipped, so an unset
			// key returns false.
			string[] svrNoSects = strValue.Split(',');
			if(svrNoSects.Length==0)
				return false;
			for(int i=0;i<svrNoSects.Length;i++)
			{
				if(svrNoSects[i].Trim()=="")
					continue;

				// IndexOf matches the fragment anywhere in the user number, not only at the start,
				// so '88' matches both '88123' and '12388'.
				if(pUserNo.IndexOf(svrNoSects[i])!=-1)
					return true;
			}

			return false;
		}
		/// <summary>
		/// 发送版本信息
		/// </summary>
		public static void SendVerInfo()
		{
			// '@VerInfo' is replaced before the empty check, which still works because Replace on
			// an empty string leaves it empty. The reply is ignored.
			string strVer = Application.ProductVersion;
			string keyStr = "Client.Ver.Url";
			string url= GetRunData(keyStr);
			url = url.Replace("@VerInfo",strVer);
			if(url=="")
				return;
			GetSvrRunData(url);
		}
		/// <summary>
		/// 获取公共资源.
		/// </summary>
		public static void GetPublicLink1()
		{
			string strKey = "Public.Link1";
			string strValue = GetRunData(strKey);
			// Overwrites pPublicLink, the prefix every later GetSvrRunData call uses; an unset key
			// leaves it empty.
			pPublicLink = strValue;
		
		}
		/// <summary>
		/// 检测软件是否需要取消保护
		/// </summary>
		/// <returns></returns>
		public static bool CheckIsDown()
		{
			string strKey = "GarlaRel.DownLoad.Version";
			string svrData= GetRunData(strKey);
				
			if(svrData==null || svrData=="")
			{
				return false;
			}

			string[] strArr = svrData.Split(',');
			if(strArr.Length!=2)
			{
				return false;
			}
			string strVersion = strArr[0].Replace(".","");
			string strDefence = strArr[1];
			if(strDefence =="1")
			{
			
				// The version must be digits once the dots are removed. new Version then also
				// needs at least a major and a minor part, so a value like '21,1' passes this
				// check but throws ArgumentException below.
				if(!IsInt(strVersion))
				{
					return false;
				}

				if(new Version(strArr[0]) > new Version(Application.ProductVersion.Trim()))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 检测软件是否更新.
		/// </summary>
		/// <returns></returns>
		public static bool CheckSoftVer()
		{

			string strKey = "GarlaRel.Version";
			string svrData= GetRunData(strKey);
				
			if(svrData==null || svrData=="")
			{
				return false;
			}
			//获取当前软件的版本号
			Version serVer = new Version(svrData);
			// Both strings must be valid dotted versions; a malformed configured value throws
			// instead of returning false.
			Version currVer = new Version(Application.ProductVersion.Trim());
			if(serVer > currVer)
			{
				return true;
			}
	
			return false;
		}
		/// <summary>
		/// 更新升级程序文件.
		/// </summary>
		/// <returns></returns>
		public static bool CheckUpdateSoftVer()
		{

			string strKey = "VIPUpdate.Version";
			string svrData= GetRunData(strKey);
				
			if(svrData==null || svrData=="")
			{
				return false;
			}
			string fileName=Path.Combine(pRunPath,"VIPUpdate.exe");
			// A missing VIPUpdate.exe returns true, the same answer as an older one.
			if(!File.Exists(fileName))
			{
				return true;
			}
			FileVersionInfo ver = FileVersionInfo.GetVersionInfo(fileName);


			Version serVer = new Version(svrData);
			// This compares the updater file's product version, not the running program's. A file
			// without version information gives a null string, and Version then throws.
			Version currVer = new Version(ver.ProductVersion);
			if(currVer < serVer)
			{
				return true;
			}
	
			return false;
		}
		/// <summary>
		/// 设置短信功能
		/// </summary>
        /// <param name="mode">操作方式:0.取消 1.添加号码2.修改号码</param>
        /// <param name="itemState">短信功能位图表示: 0|1|1|1|1 ( 来电,无人,接听,回铃,挂断音启用(1),停用(0) )</param>
		/// <returns></returns>
        public static string SetSMSNotify(string mode, string mobileNo, string itemState)
		{

            string keyStr = "User.SmsNotice.Url";
            string url = GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

            // Mode, number and the bit string described above are inserted raw. GetRunLink later
            // changes only the characters it lists and those above 255.
            url = url.Replace("@wz_Mode", mode);
            url = url.Replace("@wz_MobilePhoneNumber", mobileNo);
            url = url.Replace("@wz_SetItem", itemState);

            string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}

			return svrData;
		}

		/// <summary>
		/// 获取公共信息.
		/// </summary>
		/// <param name="bFind"></param>
		public static void GetPublicLink(bool bFind)
		{
			string keyStr = "Public.Link";
			if(bFind)
				keyStr= GetUserKey(keyStr);

			// With bFind set, the key may become a per-prefix variant chosen by GetUserKey. The
			// value replaces pPublicLink even when it is empty.
			string keyValue = GetRunData(keyStr);
			pPublicLink = 	keyValue;	
		}
		/// <summary>
		/// //获取注册连接
		/// </summary>
		/// <returns></returns>
		public static string UserRegister()
		{
			string keyStr = "User.Register.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// Only reads the configured address; no request is sent and no placeholders are
			// filled.
			return url;
		}

		/// <summary>
		/// 获取验证Key
		/// </summary>
		/// <returns></returns>
		public static string UserVerifyNo()
		{
			string keyStr = "User.Verify.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			return url;
		}

		//线程显示ieweb
		public static void CallShowADThread(AxSHDocVw.AxWebBrowser WebBanner,string btnName)
		{
			// GetBannerUrl, including its network request, runs on the calling thread before the
			// worker starts; only the navigation happens afterwards.
			pImageLink = GetBannerUrl(btnName);
			pWebBanner = WebBanner;
			ThreadStart childRef = new ThreadStart(ShowWebADUrl);
			// The worker reads pImageLink and pWebBanner when it runs, so a second call made
			// before then replaces the values it sees.
			Thread childThread = new Thread(childRef);
			childThread.Start();
		}
		//显示线程
		public static void ShowWebADUrl()
		{
			// CallShowADThread runs this on a new thread; the banner is driven on the thread that owns it.
			if(pWebBanner.InvokeRequired) { pWebBanner.Invoke(new MethodInvoker(ShowWebADUrl)); return; }
			// Navigate takes its optional arguments by reference; the same object is passed for
			// flags, target frame, post data and headers.
			object o = new object();
			string imageLink = pImageLink;
			if(imageLink =="")
			{
				imageLink = pRunPath+"\\Images\\webbanner.jpg";
			}
			else
			{
				string[] iml = imageLink.Split('|');
				// A reply like '200|a|b|address' navigates to its fourth field. An empty reply, a
				// status other than 200, or fewer than four fields falls back to webbanner.jpg in
				// the Images folder.
				if(iml[0]!="200" || iml.Length<4)
				{
					imageLink = pRunPath+"\\Images\\webbanner.jpg";
				}
				else
				{
					imageLink =iml[3].ToString();
				}
			}

            pWebBanner.Navigate(imageLink, ref o, ref o, ref o, ref o); 

		}

		/// <summary>
		/// 获取帐户余额信息
		/// </summary>
		/// <returns></returns>
		public static string GetUserAccountInfo()
		{
			string keyStr = "User.Account.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			//检测
			string[] svrDatas = svrData.Split('\r');
			if(svrDatas.Length==0)
			{
				return "";
			}
			// Only the status field of the first line is checked; on '200' the full reply, header
			// included, is returned unchanged.
			string svrDataError = svrDatas[0];
			string[] svrDataErrors = svrDataError.Split('|');
			if(svrDataErrors[0]!="200")
			{
				return "";
			}

			return svrData;
		}
		/// <summary>
		/// 获取按钮连接
		/// </summary>
		/// <param name="strKey"></param>
		/// <returns></returns>
		public static string GetButtonLink(string strKey)
		{
			// Returns the configured value for strKey, or an empty string when it is unset; no
			// request is made.
			string svrData = GetRunData(strKey);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			string tmpLink = GetRunData(strKey);	
			return tmpLink;
		
		}
		//获取服务器时间
		public static void GetServerDate()
		{
			// The value comes from the local clock, in a format DateTime.Parse in GetQueryMonth
			// and GetQueryYear reads back.
			pCurrSvrDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}
		/// <summary>
		/// 获取通话记录
		/// </summary>
		/// <param name="month"></param>
		/// <param name="phoneNo"></param>
        /// <param name="querymode">查询方式 0:呼入,被叫 1:呼出,主叫</param>
		/// <returns></returns>
        public static string GetCDRRecord(string month, string phoneNo, string querymode)
		{
			string keyStr = "User.CDR.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// Takes a 'yyyy-MM' month such as GetQueryMonth produces and sends it as 'yyyyMM'.
			month = month.Replace("-","");
			url = url.Replace("@wz_Date",month);
			url = url.Replace("@wz_AnsNumber",phoneNo);
            url = url.Replace("@wz_QueryMode", querymode);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			// Line feeds are removed before the status check, so the returned text separates
			// records with '\r' only.
			svrData = svrData.Replace("\n","");
			string[] svrDatas = svrData.Split('\r');
			string svrDataError = svrDatas[0];
			string[] svrDataErrors = svrDataError.Split('|');
			if(svrDataErrors[0]!="200")
			{
				return "";
			}
			return svrData;
		}

		/// <summary>
		/// 获取账号充值服务.
		/// </summary>
		/// <returns></returns>
		public static string PhoneRecharge(string cardNo, string cardPassword)
		{
			string keyStr = "User.RechargeCard.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// Card number and card password go into the URL as given; GetRunLink then adds the
			// account password as for every request.
			url = url.Replace("@wz_CardNumber",cardNo);
			url = url.Replace("@wz_CardPassword",cardPassword);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 获取资费情况.
		/// </summary>
		/// <param name="areaName"></param>
		/// <returns></returns>
		public static string GetTariffData(string areaNo,string areaName)
		{
			string keyStr = "User.Tariff.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_AreaName",areaName);
			url = url.Replace("@wz_Fid",areaNo);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}

		/// <summary>
		/// 获取充值记录.
		/// </summary>
		/// <returns></returns>
		public static string GetRechargeLogData()
		{
			string keyStr = "User.RechargeCardLog.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 获取账单.
		/// </summary>
		/// <returns></returns>
		public static string GetBillQueryData(string year)
		{
			string keyStr = "User.Bill.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// '@wz_Date' receives the year argument unchanged.
			url = url.Replace("@wz_Date",year);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}

		/// <summary>
		/// 获取账户交易情况
		/// </summary>
		/// <returns></returns>
		public static string GetTransactionData(string month)
		{
			string keyStr = "User.Transaction.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// '@wz_Date' receives the month argument as given; unlike in GetCDRRecord, its dash is
			// not removed.
			url = url.Replace("@wz_Date",month);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 设置呼出转移
		/// </summary>
        /// <param name="mode">0.设置 1.取消</param>
        /// <returns></returns>
        public static string SetCallTransfer(string mode, string transNo)
		{
			string keyStr = "User.Transfer.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

            url = url.Replace("@wz_Mode", mode);
            url = url.Replace("@wz_TransferNumber", transNo);
			string svrData = GetSvrRunData(url);
			if(svrData==null || url=="")
			{
				return "";
			}
	
			return svrData;
		}
        /// <summary>
        /// 增值服务.
        /// </summary>
        /// <returns></returns>
        public static string SetConferenceBooking(string bookTime,string meetTime,string pstnString,string mobileString,string msg)
        {
            string keyStr = "User.ConferenceBooking.Url";
            string url = GetRunData(keyStr);
            if (url == null || url == "")
            {
                return "";
            }
            // Each placeholder is replaced literally. The number lists and the message are not
            // URL-encoded here, so only GetRunLink's character swapping applies to them.
            url = url.Replace("@ConfReadyTime", bookTime);
            url = url.Replace("@DuringLong", meetTime);
            url = url.Replace("@PstnNumbers", pstnString);
            url = url.Replace("@MobilePhoneNumbers", mobileString);
            url = url.Replace("@Msg", msg);

            string svrData = GetSvrRunData(url);
            if (svrData == null || svrData == "")
            {
                return "";
            }

            return svrData;
        }
		/// <summary>
		/// 设置联系人列表
		/// </summary>
		/// <param name="mode"></param>
        /// <returns></returns>
        public static string SetLinkmanData(string mode, string userNo)
		{
			string keyStr = "User.Linkman.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

            url = url.Replace("@wz_Mode", mode);
            url = url.Replace("@wz_NetworkNumber", userNo);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
        /// <summary>
        /// 会议预约查询.
        /// </summary>
        /// <returns></returns>
        public static string GetConferenceBookLog()
        {
            string keyStr = "User.ConferenceBookingLog.Url";
            string url = GetRunData(keyStr);
            if (url == null || url == "")
            {
                return "";
            }
            
            string svrData = GetSvrRunData(url);
            if (svrData == null || svrData == "")
            {
                return "";
            }

            return svrData;
        }

		public static string GetGarlaRelEnabled()
		{
			// Returns '0' when the key is unset, otherwise the raw configured value.
			string keyStr = "GarlaRel.Enabled";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "0";
			}
			
			return url;
		}

		/// <summary>
		/// 修改密码.
		/// </summary>
		public static string ChangeUserPassword( string newPassword)
		{
			string keyStr = "User.ModifyPassword.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

			// The new password goes into the URL as typed, while GetEncryptLink still adds the
			// current password in encoded form.
			url = url.Replace("@newpassword",newPassword);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		///绑定手机.
		/// </summary>
        /// <param name="mode">操作模式: 0.取消绑定 1.设置绑定</param>
        /// <returns></returns>
        public static string SetMobileBind(string mode, string mobileNo)
		{
			string keyStr = "User.MobilePhone.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
            url = url.Replace("@wz_Mode", mode);
            url = url.Replace("@wz_MobilePhoneNumber", mobileNo);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 获取存储文件地址.
		/// </summary>
		/// <returns></returns>
		public static string GetUploadDir()
		{
			// First tries the key variant GetUserKey chooses, then the plain key.
			string keyStr = "Upload.Dir.Url";
			keyStr = GetUserKey(keyStr);
			string upLoadDir = GetRunData(keyStr);
			if(upLoadDir==null || upLoadDir =="")
			{
				keyStr = "Upload.Dir.Url";
				upLoadDir = GetRunData(keyStr);
			}
			return upLoadDir;
		}

		/// <summary>
		/// 合并关键字.
		/// </summary>
		/// <param name="strKey"></param>
		/// <returns></returns>
		public static string GetUserKey(string strKey)
		{ 
			// strTmp keeps the plain key to fall back on.
			string strTmp =strKey;
			string strServer= "Server.VoIP.List";
			string svrAction = GetRunData(strServer);
			if(svrAction=="")
			{
				return strKey;
			}
			// 'Server.VoIP.List' is a comma list of number prefixes; the first one the user number
			// starts with is appended to the key. With list '8801,8802', user '88021234' and key
			// 'Payment.Link', the candidate is 'Payment.Link.8802'.
			string[] aServers = svrAction.Split(',');

			for(int i=0;i<aServers.Length;i++)
			{
				if(pUserNo.IndexOf(aServers[i],0)==0)
				{
					strKey = strKey+"."+aServers[i];
					svrAction = GetRunData(strKey);
					break;
				}
			}
			
			// The longer key is returned only when it has a value. If no prefix matched, svrAction
			// still holds the non-empty list and strKey is unchanged, so the plain key comes back.
			// An empty list entry matches every user number, because IndexOf of an empty string is
			// 0.
			if(svrAction==null || svrAction =="")
			{
				return strTmp;
			}

			return strKey;
		}
		/// <summary>
		/// 手机短信发送
		/// </summary>
		/// <param name="mobileNo"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		public static string SendSMSMsg(string mobileNo,string smsInfo)
		{

			string keyStr = "User.SmsDown.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
            url = url.Replace("@wz_MobilePhone", mobileNo);
            // The message is percent-encoded in GB2312 before GetRunLink runs. '&', '#', '|' and
            // '?' in it therefore become escapes instead of splitting the query or being swapped
            // for full-width forms, and the ASCII result passes through GetRunLink unchanged.
            url = url.Replace("@wz_Msg", HttpUtility.UrlEncode(smsInfo, Encoding.GetEncoding("gb2312")));

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 租用频道.
		/// </summary>
		/// <param name="channelId"></param>
		/// <param name="channelColumnId"></param>
		/// <param name="caption"></param>
		/// <param name="presider"></param>
		/// <param name="pwd"></param>
		/// <param name="baseFee"></param>
		/// <param name="memo"></param>
		/// <returns></returns>
		public static string RentChannel(string channelId,
			string channelColumnId,
			string caption,string presider,string pwd,string baseFee,string memo)
		{
			string keyStr = "User.RentChannelColumn.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// Line feeds are removed from the two ids before they go into the URL; the other
			// fields are inserted as given.
			channelId = channelId.Replace("\n","");
			channelColumnId = channelColumnId.Replace("\n","");
			url = url.Replace("@wz_Channelid",channelId);
			url = url.Replace("@wz_ChannelColumnid",channelColumnId);
			url = url.Replace("@wz_Caption",caption);
			url = url.Replace("@wz_Presider",presider);
			url = url.Replace("@wz_pwd",pwd);
			url = url.Replace("@wz_BaseFee",baseFee);
			url = url.Replace("@wz_Memo",memo);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
	
			return svrData;
		}
		/// <summary>
		/// 获取频道信息.
		/// </summary>
		/// <returns></returns>
		public static string GetMyChannelInfo()
		{
			string keyStr = "User.MyChannelColoumn.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			string svrData = GetSvrRunData(url);
			if(svrData==null || url=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 设置频道状态.
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		public static string SetChannelState(string netNumber,string state)
		{
			string keyStr = "User.SetMyChannelColoumnStatus.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_NetworkNumber",netNumber);
			url = url.Replace("@wz_Flag",state);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取整个频道列表.
		/// </summary>
		/// <returns></returns>
		public static string GetTopChannelData()
		{
			string keyStr = "Channel.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			// Same check as GetUserAccountInfo: the first field of the first line must be '200'.
			string[] svrDatas = svrData.Split('\r');
			if(svrDatas.Length==0)
			{
				return "";
			}
			string svrDataError = svrDatas[0];
			string[] svrDataErrors = svrDataError.Split('|');
			if(svrDataErrors[0]!="200")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取频道列表.
		/// </summary>
		/// <returns></returns>
		public static string GetChannelList()
		{
			string keyStr = "AllChannelColoumn.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取下级频道数据.
		/// </summary>
		/// <param name="channelID"></param>
		/// <returns></returns>
		public static string GetFirstChildChannelData(string channelID)
		{
			string keyStr = "ChannelColoumn.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_ChannelId",channelID);
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			string[] svrDatas = svrData.Split('\r');
			if(svrDatas.Length==0)
			{
				return "";
			}
			string svrDataError = svrDatas[0];
			string[] svrDataErrors = svrDataError.Split('|');
			if(svrDataErrors[0]!="200")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取频道指定子频道数据.
		/// </summary>
		/// <param name="channelID"></param>
		/// <param name="channelColumnId"></param>
		/// <returns></returns>
		public static string GetSecondChildChannelData(string channelID,string channelColumnId)
		{
			string keyStr = "QuestionMaster.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// '@wz_ChannelId' is not a prefix of '@wz_ChannelColumnId', so the order of these two
			// replacements does not matter.
			url = url.Replace("@wz_ChannelId",channelID);
			url = url.Replace("@wz_ChannelColumnId",channelColumnId);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			string[] svrDatas = svrData.Split('\r');
			if(svrDatas.Length==0)
			{
				return "";
			}
			string svrDataError = svrDatas[0];
			string[] svrDataErrors = svrDataError.Split('|');
			if(svrDataErrors[0]!="200")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 设置短信列表.
		/// </summary>
		/// <param name="groupName"></param>
		/// <returns></returns>
		public static string SetSMSGroup(string mode,string groupName,string newGroupName)
		{
			string keyStr = "User.SmsGroup.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			// '@wz_GroupName' does not occur inside '@wz_NewGroupName', because the '@' comes
			// first, so the two are filled independently.
			url = url.Replace("@wz_Mode",mode);
			url = url.Replace("@wz_GroupName",groupName);
			url = url.Replace("@wz_NewGroupName",	newGroupName);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData =="")
			{
				return "";
			}
			string[] svrDatas = svrData.Split('|');
			if(svrDatas.Length==0)
			{
				return "";
			}
			// The status is the text before the first '|'; anything other than '200' returns an
			// empty string.
			if(svrDatas[0] =="200")
			{
				return svrData;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// 设置短信群成员.
		/// </summary>
		/// <param name="mode"></param>
		/// <param name="groupName"></param>
		/// <param name="mobileNo"></param>
		/// <param name="userName"></param>
		/// <param name="newMobileNo"></param>
		/// <param name="newUserName"></param>
		/// <returns></returns>
		public static string SetSMSGroupMember(string mode,
			string groupName,
			string mobileNo,
			string userName,
			string newMobileNo,
			string newUserName)
		{
			string keyStr = "User.SmsGroupMember.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_Mode",mode);
			url = url.Replace("@wz_GroupName",groupName);
			// '@wz_MobilePhoneOwner' is replaced before '@wz_MobilePhone' because the shorter
			// placeholder is a prefix of the longer one. In the other order, 'Owner' would be left
			// behind after the number. The same order applies to the two '@wz_NewMobilePhone'
			// placeholders.
			url = url.Replace("@wz_MobilePhoneOwner",userName);
			url = url.Replace("@wz_MobilePhone",mobileNo);
			url = url.Replace("@wz_NewMobilePhoneOwner",newUserName);
			url = url.Replace("@wz_NewMobilePhone",newMobileNo);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData =="")
			{
				return "";
			}
			string[] svrDatas = svrData.Split('|');
			if(svrDatas.Length==0)
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 批量发送短信息.
		/// </summary>
		/// <param name="groupName"></param>
		/// <param name="sendMsg"></param>
		/// <returns></returns>
		public static string SendBatchSMS(string groupName,string sendMsg)
		{
			string keyStr = "User.SmsBatchSend.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_GroupName",groupName);
			// As in SendSMSMsg, the message is GB2312-encoded first so its special characters
			// survive GetRunLink.
			url = url.Replace("@wz_Msg",HttpUtility.UrlEncode(sendMsg,Encoding.GetEncoding("gb2312")));
			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData =="")
			{
				return "";
			}
			string[] svrDatas = svrData.Split('|');
			if(svrDatas.Length==0)
			{
				return "";
			}
			
			return svrData;
		}
		/// <summary>
		/// 异类列表.
		/// </summary>
		/// <returns></returns>
		public static string GetIndustryData()
		{
			string keyStr = "GetIndustry.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 获取企业信息.
		/// </summary>
		/// <param name="industryID"></param>
		/// <returns></returns>
		public static string GetEnterpriseData(string industryID)
		{
			string keyStr = "YellowPage.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}
			url = url.Replace("@wz_Industryid",industryID);

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}

		public static string GetPaymentLink(string payAmount)
		{
			string keyStr = "Payment.Link";
			// When the key is unset the result is an empty string, since Replace on an empty
			// string returns it unchanged. The user number and amount are inserted raw, and the
			// link is returned without sending a request.
			keyStr=GetUserKey(keyStr);

			string url= GetRunData(keyStr);
			url = url.Replace("@user",pUserNo);
			url = url.Replace("@wz_Amount",payAmount);
			return url;
		}

        public static string GetPaymentLink99Bill(string payAmount)
        {
            string keyStr = "Payment.Link.99bill";
            // Same as GetPaymentLink, but always uses this fixed key without a per-prefix variant.
            string url = GetRunData(keyStr);
            url = url.Replace("@user", pUserNo);
            url = url.Replace("@wz_Amount", payAmount);
            return url;
        }

        /// <summary>
        /// 获取账户转账.
        /// </summary>
        /// <param name="destVIPNO"></param>
        /// <param name="amount"></param>
        /// <param name="tempNo"></param>
        /// <returns></returns>
        public static string GetAccountTransfer(string destVIPNO, string amount, string tempNo)
        {
            string keyStr = "User.AccountTransfer.Url";
            string url = GetRunData(keyStr);
            if (url == null || url == "")
            {
                return "";
            }
            // The destination number and amount are inserted raw.
            url = url.Replace("@wz_DestAccountPhoneNumber", destVIPNO);
            url = url.Replace("@wz_Amount", amount);

            string svrData = GetSvrRunData(url);
            if (svrData == null || svrData == "")
            {
                return "";
            }
            return svrData;
        }

		/// <summary>
		/// 获取浏览页.
		/// </summary>
		/// <returns></returns>
		public static string GetButton5Link()
		{
			string strKey = "ElriNix.Button5.Link";
			string strData =GetRunData(strKey);
			if(strData==null || strData =="")
			{
				return "";
			}
			
			return strData;
		}

		/// <summary>
		/// 获取所有频道数据.
		/// </summary>
		/// <returns></returns>
		public static string GetAllChannelData()
		{
			string keyStr = "AllQuestionmaster.Url";
			string url= GetRunData(keyStr);
			if(url==null || url=="")
			{
				return "";
			}

			string svrData = GetSvrRunData(url);
			if(svrData==null || svrData=="")
			{
				return "";
			}
			return svrData;
		}
		/// <summary>
		/// 播放双音频.
		/// </summary>
		public static void PlayKeySound()
		{
			string strFileName = "";
			// '*' maps to ToneStar.wav, and any other key string to 'Tone' plus the key, so '5'
			// plays Tone5.wav. A missing file plays nothing.
			if(pKeyString=="*")
			{
				strFileName = pRunPath+"\\PhoneRing\\ToneStar.wav";   
			}
			else
			{
				strFileName = pRunPath+"\\PhoneRing\\Tone"+pKeyString+".wav";  
			}
			
			if(!File.Exists(strFileName))
			{
				return ;
			}
									  
			// Flags 0 means synchronous playback, so the call returns only when the sound ends and
			// blocks the calling thread until then.
			PlaySound(strFileName,IntPtr.Zero,0);  
		}
		/// <summary>
		/// 播放等待音.
		/// </summary>
		public static  void PlayCallRing()
		{
			 string strFileName = pRunPath+"\\PhoneRing\\CallRing.wav";   
			
			if(!File.Exists(strFileName))
			{
				return ;
			}
									  
			PlaySound(strFileName,IntPtr.Zero,0);  
		}

		public static void StopPlaySound()
		{
			// A null sound name stops whatever PlaySound is currently playing.
			PlaySound(null,IntPtr.Zero,0);  	

		}

		public  static void ShowADLink(AxSHDocVw.AxWebBrowser webBrowser,string urlLink,string urlPhoto)
		{
			string strHtml="";
			strHtml="<body leftmargin=0 topmargin=0 marginwidth=0 marginheight=0> "+
				"<SCRIPT language=JavaScript> "+
				"function nocontextmenu() " +
				"{event.cancelBubble = true " +
				"event.returnValue = false;" +
				"return false; " +
				"}" +
				"document.oncontextmenu = nocontextmenu;" +
				"</script> " ;
			if(urlLink!="")
			{
				strHtml = strHtml+"<A HREF="+urlLink+"><img border=0 src="+urlPhoto+"/></A>";
			}
			else
			{
				strHtml = strHtml+"<img border=0 src="+urlPhoto+"/>";
			}
		}
		/// <summary>
		/// 播放挂机音
		/// </summary>
		public static void PlayEndRing()
		{
			string strFileName = pRunPath+"\\PhoneRing\\EndRing.wav";   
			if(!File.Exists(strFileName))
			{
				return ;
			}
			PlaySound(strFileName,IntPtr.Zero,0);  
		}
		/// <summary>
		/// 读取图片
		/// </summary>
		/// <param name="keyString"></param>
		/// <returns></returns> 
		public static System.Drawing.Image GetImageFromRes(string keyString)
		{
			
			// The existence check uses the .resources file, while the resource manager gets the
			// base name without the extension.
			string strFile= pRunPath+"\\Resources\\GarlaRel.resources";
			string strRes= pRunPath+"\\Resources\\GarlaRel";

			if(!File.Exists(strFile))
			{
				return null;
			}

			ResourceManager resManager;
			try
			{
				resManager = ResourceManager.CreateFileBasedResourceManager(strRes, ".", null); 
			}
			catch
			{
				return null;
			}
			try	
			{
				// Keys are looked up upper-cased, and the stored object must be a byte array of
				// image data. A missing key or an object of another type ends in the catch and
				// returns null.
				byte[] by= (Byte[])resManager.GetObject(keyString.ToUpper());
				// The MemoryStream is left open because an Image created from a stream needs that
				// stream for as long as the image exists.
				MemoryStream mStream = new System.IO.MemoryStream(by);
				Image imageReturn = Image.FromStream(mStream);
				resManager.ReleaseAllResources();
				return imageReturn;
			}
			catch
			{
				resManager.ReleaseAllResources();
				return null;
			}
		}

        //------检查密码是否合法
        public static bool CheckUserPassword(string password)
        {
            // Lengths 8 to 12 inclusive pass; anything else shows the message and returns false. A
            // null password throws.
            if (password.Length < 8
            || password.Length > 12)
            {
                ShowMsg("密码长度在8到12个字符之间.");
                return false;
            }
            return true;
        }
		/// <summary>
		/// 保存用户数据.
		/// </summary>
		public static void SaveData()
		{
			string strFile= pRunPath+"\\Resources\\"+pExtUserFileName;

			// The old file is always deleted first, so when pRecordState is false the stored login
			// is simply removed.
			if(File.Exists(strFile))
			{
				try
				{
				File.Delete(strFile);
				}
				catch
				{
					ShowMsg(InfoLang.GetResData("frmLogin.Msg3"));
					return;
				}
			}

			if(pRecordState)
			{
				ResourceWriter rw;
				try
				{
				   rw = new ResourceWriter(strFile);
				}
				catch
				{
					ShowMsg(InfoLang.GetResData("frmLogin.Msg3"));
					return;
				}
			

				// Each value goes through Encrypt, becoming 49 characters; the two flags are
				// stored as 'True' or 'False' before encoding. GetUserValue reads these entries
				// back under the same names.
				string encryptUser = Encrypt(pUserNo);
				string encryptPassword = Encrypt(pPassword);
				string encryptRecordState = Encrypt(pRecordState.ToString());
				string encryptLogin = Encrypt(pAutoLogin.ToString());

				rw.AddResource("UserNo",encryptUser);
				rw.AddResource("Password",encryptPassword);
				rw.AddResource("RecordState",encryptRecordState);
				rw.AddResource("AutoLogin",encryptLogin);
				// Generate writes the collected resources to the file; Close then releases it so
				// later reads and deletes can open it.
				rw.Generate();
				rw.Close();
			}
		}
		/// <summary>
		/// Setting Chinese loads the startup data. For each of four files, the setter tries the
		/// mirrors from pInitLink in order, pointing pPublicLink at each before calling
		/// GetSvrRunData, which appends the file name to that prefix. Any other language only
		/// stores the value.
		/// </summary>
		public static Language pLanguage
		{
			get{return _language;}
			set 
			{
				_language = value;
                
                // lastPos records the first mirror that returned the language file; the other
                // three searches start there instead of at the first mirror.
                string[] initlinks= pInitLink.Split('|');
                int lastPos =0;
                if (value == Language.Chinese)
                {
                    
                    for (int i = lastPos; i < initlinks.Length; i++)
                    {
                        pPublicLink = initlinks[i];
                        InfoLang.pInfoLang = GetSvrRunData("redvipch3.ini");
                        if (InfoLang.pInfoLang == null)
                            InfoLang.pInfoLang = "";
                        if (InfoLang.pInfoLang != "")
                        {
                            lastPos = i;
                            break;
                        }
                    }
                    for (int i = lastPos; i < initlinks.Length; i++)
                    {
                        pPublicLink = initlinks[i];
                        InfoRes.pInfoResData = GetSvrRunData("infores3.ini");
                        if (InfoRes.pInfoResData == null)
                            InfoRes.pInfoResData = "";
                        if (InfoRes.pInfoResData != "")
                            break;
                    }
                    for (int i = lastPos; i < initlinks.Length; i++)
                    {
                        pPublicLink = initlinks[i];
                        InfoChnlIntro.pInfoChannelInfo = GetSvrRunData("chnlintro3.ini");
                        if (InfoChnlIntro.pInfoChannelInfo == null)
                            InfoChnlIntro.pInfoChannelInfo = "";
                        if (InfoChnlIntro.pInfoChannelInfo != "")
                            break;
                    }

                    for (int i = lastPos; i < initlinks.Length; i++)
                    {
                        pPublicLink = initlinks[i];
                        // The configuration is fetched last, and the setter returns as soon as one
                        // mirror answers, leaving pPublicLink on that mirror. If every mirror
                        // fails, pRunData ends empty and every GetRunData lookup returns an empty
                        // string.
                        pRunData = GetSvrRunData("elrinix3.ini");
                        if (pRunData == null)
                            pRunData = "";
                        if (pRunData != "")
                            return;
                    }
                }
			}
		}
		public static int pOrgPlayerVolume
		{
			get{return _orgPlayerVolume;}
		
			set{_orgPlayerVolume=value;}
		}
		public static int pOrgRecorderVolume
		{
			get{return _orgRecorderVolume;}
		
			set{_orgRecorderVolume=value;}
		}
		public static int pCallTimes
		{
			get{return _callTimes;}
			set{_callTimes=value;}
		}
		public static int pMoveHeight
		{
			get{return 20;}
		}
		public static Color pBackColor
		{
			get{return Color.FromArgb(204,209,219);}
		}
		public static Color pBackColor1
		{
			get{return Color.FromArgb(140,150,155);}
		}
		
		public static int pRegionLine
		{
			get{return 7;}
		}
		public static string pUserNo
		{
			set{_userNo=value;}
			get{return _userNo;}
		}
		public static string pPassword
		{
			set{_password=value;}
			get{return _password;}
		}
		public static string pRunPath
		{
			set{_runPath=value;}
			get{return _runPath;}
		}

		/// <summary>
		/// pExtUserFileName and pUserFileName name the same stored login file. The version with the
		/// extension is used for File.Exists, the one without for the file-based resource manager.
		/// </summary>
		public static string pExtUserFileName
		{
			get{return "UserData.resources";}
		}
		public static string pUserFileName
		{
			get{return "UserData";}
		}
		public static string pRunData
		{
			set{_runData=value;}
			get{return _runData;}
		}

		public static string pSvrVoIP
		{
			set{_svrVoip=value;}
			get{return _svrVoip;}
		}
		
		public static string pFontName
		{
			get{return InfoLang.GetResData("Program.Font.Name");}
		}
		/// <summary>
		/// Builds a new 9-point font on each read, from the name in the language resources. If that
		/// throws, it falls back to a fixed font for Chinese or English and returns null for any
		/// other language.
		/// </summary>
		public static Font pFont
		{
			get
			{
				try
				{
					Font font =new Font(pFontName,9);
					return  font;
				}
				catch
				{
					if(pLanguage== Language.Chinese)
					{
						return new Font("宋体",9);
					}
					else if(pLanguage == Language.English)
					{
						return new Font("Arial",9);
					}
				}
				return null;
			}
		}
		public static string pKeyString
		{
			set{_keyString=value;}
			get{return _keyString;}
		}
		public static int pRegionX
		{
			get{return 10;}
		}
		public static int pRegionY
		{
			get{return 25;}
		}
		public static int pRegionMaxX
		{
			get{return 155;}
		}
		public static int pRegionMaxY
		{
			get{return 112;}
		}
		public static int pRefuseAll
		{
			set{_refuseAll=value;}
			get{return _refuseAll;}
		}
		public static int pAutoAnswer
		{
			set{_autoAnswer=value;}
			get{return _autoAnswer;}

		}
		public static int pShowTime1
		{
			get{return 10000;}

		}
		public static int pShowTime2
		{
			get{return 120000;}
		}
		public static VISSendUserInputModes pSendUserInputModes
		{
			get{return VISSendUserInputModes.SUI_H245String;	}
		}
		public static string pPublicLink
		{
			set{_publicLink=value;}
			get{return _publicLink;}
		}
		public static frmMain pFrmMain
		{
			set{_frmMain=value;}
			get{return _frmMain;}

		}
		public static frmChannelInfo pFrmChannelInfo
		{
			set{_frmChannelInfo = value;}
			get{return _frmChannelInfo;}
		}
		public static frmMyAccount pFrmMyAccount
		{
			set{_frmMyAccount=value;}
			get{return _frmMyAccount;}
		}
		public static frmChannel pFrmChannel
		{
			set{_frmChannel=value;}
			get{return _frmChannel;}
		}
		public static frmBrowse pFrmBrowse
		{
			set{_frmBrowse=value;}
			get{return _frmBrowse;}		
		}
		public static frmGameBrowse pFrmGameBrowse
		{
			set{_frmGameBrowse=value;}
			get{return _frmGameBrowse;}		
		}

		public static frmSelfServer pFrmSelfServer
		{
			set{_frmSelfServer=value;}
			get{return _frmSelfServer;}		
		}
		public static frmSelfBrowse pFrmSelfBrowse
		{
			set{_frmSelfBrowse=value;}
			get{return _frmSelfBrowse;}		
		}
		public static frmListen pFrmListen
		{
			set{_frmListen=value;}
			get{return _frmListen;}
		}
		public static frmLinkmanInfo pFrmLinkmanInfo
		{
			set{_frmLinkmanInfo=value;}
			get{return _frmLinkmanInfo;}
		}
		public static frmEmptyChannel pFrmEmptyChannel
		{
			set{_frmEmptyChannel=value;}
			get{return _frmEmptyChannel;}
		}
		public static frmBrowseStore pFrmBrowseStore
		{
			set{_frmBrowseStore=value;}
			get{return _frmBrowseStore;}
		}
		public static frmMyAccountBrowse pFrmMyAccountBrowse
		{
			set{_frmMyAccountBrowse=value;}
			get{return _frmMyAccountBrowse;}
		}
		public static frmVideo pFrmVideo
		{
			set{_frmVideo=value;}
			get{return _frmVideo;}			
		}
		public static frmYellowPage pFrmYellowPage
		{
			set{_frmYellowPage=value;}
			get{return _frmYellowPage;}
		}
		public static frmGames pFrmGames
		{
			set{_frmGames=value;}
			get{return _frmGames;}
		}
		public static string pCurrSvrDate
		{
			set{_currSvrDate=value;}
			get{return _currSvrDate;}
		}
		public static AxSHDocVw.AxWebBrowser pWebBanner
		{
			set{_webBanner =value;}
			get{return _webBanner;}
		}
		public static string pImageLink
		{
			set{_imageLink =value;}
			get{return _imageLink;}
		}
		public static Color pSelectColor
		{
			get{return Color.Red;}
		}

		public static int pWebTop
		{
			get{return -17;}
		}
		public static int pWebLeft
		{
			get{return -12;}
		}
        public static string pInfoResource
		{
            set { _infoResource = value; }
            get { return _infoResource; }
        }
		public static string pMobileNo
		{
			get{return _mobileNo;}
			set{_mobileNo = value;}
		}
		public static string pUserAmount
		{
			get{return _userAmount;}
			set{_userAmount=value;}
		}
		public static string pDownPath
		{
			get{return "DownLoad"+Path.DirectorySeparatorChar;}
		}
		/// <summary>
		/// Uses the per-prefix 'File.Down.Address.Link' value when configured, then the plain key,
		/// then a built-in default. Every read runs the configuration lookup again.
		/// </summary>
		public static string pDownAddress
		{
			get
			{
				string keyStr = "File.Down.Address.Link";
				keyStr = GetUserKey(keyStr);

				string url = GetRunData(keyStr);
				if(url==null || url=="")
				{
					return "http://update.voiceapp.example";
				}
				else
				{
					return url;
				}
			}
		}

		public static int pScreenWidth
		{
			get{return Screen.PrimaryScreen.WorkingArea.Width;}
		}

		public static int pScreenHeight
		{
			get{return Screen.PrimaryScreen.WorkingArea.Height;}
		}

       //读取运行参数Link  
		public static string pInitLink
		{
            // Three mirror bases separated by '|', tried in order by the pLanguage setter. Each
            // ends with '/' because file names are appended to them directly.
            get { return "http://www1.voiceapp.example/ini/|http://www2.voiceapp.example/ini/|http://www3.voiceapp.example/ini/"; }
		}


		public static bool pAutoLogin
		{
			get{return _autoLogin;}
			set{_autoLogin =value;}
		}
		public static ArrayList pDiagRecList
		{
			get{return _diagRecList;}
			set{_diagRecList = value;}
		}
		public static string pDiagInfo
		{
			get{return _diagInfo;}
			set{_diagInfo = value;}
		}
		public static frmDiagList pFrmDiagList
		{
			get{return _frmDiagList;}
			set{_frmDiagList =value;}
		}
		public static string pAllChannelData
		{
			get{return _allChannelData;}
			set{_allChannelData=value;}
		}

		public static string pPerChannelData
		{
			get{return _perChannelData;}
			set{_perChannelData = value;}
		}
		public static frmAllChannel	pFrmAllChannel
		{
			get{return _frmAllChannel;}
			set{_frmAllChannel =value;}
		}

		public static frmServerInfo	pFrmServerInfo
		{
			get{return _frmServerInfo;}
			set{_frmServerInfo =value;}
		}
		public static frmQryChannel	pFrmQryChannel
		{
			get{return _frmQryChannel;}
			set{_frmQryChannel =value;}
		}
        public static frmChat pFrmChat
        {
            get { return _frmChat; }
            set { _frmChat = value; }
        }
		public static bool pRecordState
		{
			get{return _recordState;}
			set{_recordState = value;}
		}
        //计费时长.
        public static int pRemainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
		public static bool pIsOpenVideo
		{
			get{return _openVideo;}
			set{_openVideo = value;}
		}
		public static frmHelp pFrmHelp
		{
			get{return _frmHelp;}
			set{_frmHelp = value;}
		}
		public static frmBrowseYellow pFrmBrowseYellow
		{
			get{return _frmBrowseYellow;}
			set{_frmBrowseYellow = value;}
		}

		/// <summary>
		/// Written by GetAddCode and read by GetEncryptLink within the same request; outside that
		/// pair of calls they hold leftover values.
		/// </summary>
		public static string pEncryptCode1
		{
			get{return _encryptCode1;}
			set{_encryptCode1=value;}
		}
		public static string pEncryptCode2
		{
			get{return _encryptCode2;}
			set{_encryptCode2=value;}
		}
		public static string pEncryptCode3
		{
			get{return _encryptCode3;}
			set{_encryptCode3=value;}
		}
		public static string pEncryptCode4
		{
			get{return _encryptCode4;}
			set{_encryptCode4=value;}
		}
		public static int pInsertPos
		{
			get{return _insertPos;}
			set{_insertPos=value;}
		}

	}
}
