/*
 * Starts the client in order: checks connectivity, allows only one running instance, checks that
 * configuration was loaded and the service is enabled, then shows a login dialog. After login it
 * either starts an external updater and exits, or runs the main form. A failed check shows a
 * message and returns from Main, which ends the program.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.CompilerServices;
using System.Resources;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.ComponentModel.Design;
using System.Web.Mail;
using System.Net.Sockets;


//----------------------------------
//类名:clsMain
//描述:主类
//----------------------------------
namespace TorreRel
{
	public class clsMain
	{
		[STAThread] public static void Main()
		{
			//检查Internet连接是否可用
			if(RunData.InternetConnected()==false)
			{
				RunData.ShowMsg("Connect error,system terminate.");
				return;
			}		

			bool blnApplicationIsNew = true;
            RunData.pRunPath = System.Windows.Forms.Application.StartupPath;
			RunData.pPublicLink=RunData.pInitLink;			
			
			// Asks for initial ownership of a named mutex; createdNew is false when another
			// process already has it. Keeping the mutex in a static RunData field holds a
			// reference to it for the life of the program.
			RunData.mutex=new System.Threading.Mutex(true,"RedVIP",out blnApplicationIsNew);
			if(!blnApplicationIsNew)
			{
				RunData.ShowMsg("系统已经运行.");
				return;
			}

			frmWait frm=new frmWait("正在读取服务器配置信息,请稍候...");
			frm.Show();
			// DoEvents lets the wait form paint before the following work runs on this same
			// thread.
			Application.DoEvents();

			RunData.pLanguage=Language.Chinese;


			frm.Close();

			// If any of the three loaded values is empty, the program stops before login.
			if((InfoLang.pInfoLang=="")||(InfoRes.pInfoResData=="")||((RunData.pRunData==""))) 
			{
				RunData.ShowMsg("无法读取服务器配置信息,运行中止.");
				return;
			}
			// A value of "0" disables the client, and a localized message is shown.
			if(RunData.GetGarlaRelEnabled()=="0")
			{
				RunData.ShowMsg(InfoLang.GetResData("clsMain.Res4"));	
				return;
			}
			RunData.pAllChannelData=null;
			RunData.pPerChannelData=null;
				
			//更新公共转发连接
			RunData.GetPublicLink(false);
				
			//进入系统
			using frmLogin frmInfo=new frmLogin();
			// Only an OK result continues; cancelling the login ends the program.
			if(frmInfo.ShowDialog()!=DialogResult.OK)
				return;	
						
			if(RunData.pCurrSvrDate=="")
			{
				RunData.ShowMsg("无法读取服务器日期信息.");				
				return;
			}
			
			//版本升级
			if(RunData.CheckSoftVer()==true)
			{
				DialogResult result;
				// When CheckIsDown returns true, the update is taken without asking; otherwise the
				// user chooses.
				if(RunData.CheckIsDown()==false)
					result=MessageBox.Show(InfoLang.GetResData("clsMain.Res6"),InfoLang.GetResData("clsMain.Res7"),MessageBoxButtons.YesNo,MessageBoxIcon.Question);				
				else
					result=DialogResult.Yes;
				
				if(result==DialogResult.Yes)
				{
					// The updater package is downloaded only when CheckUpdateSoftVer returns true.
					// RedUpdate runs either way and returns without starting anything if
					// VIPUpdate.exe is absent.
					if(RunData.CheckUpdateSoftVer()==true)
					{
						frmWait frmInfo1=new frmWait(InfoLang.GetResData("clsMain.Res8"));
						frmInfo1.Show();
						Application.DoEvents();

						DownVIPUpdate();					
						frmInfo1.Close();
					}		

					RedUpdate();	
					// Main returns after the update step, so the main form never opens in this
					// run.
					return;				
				}	

			}

			//进入主窗体窗体
			Application.Run(new frmMain());
		}

		//检查VIPUpdate是否存在		
		private static void DownVIPUpdate()
		{
			// CreateDirectory does nothing if the folder already exists. The download results are
			// not checked; RedUpdate only looks for VIPUpdate.exe.
			Directory.CreateDirectory(RunData.pDownPath);
			clsDownAdvert.DownRARFile();
			clsDownFile.DownSvrFile("vipupdate.rar",true);//下载VIPUpdate(下载后已经解压)			
		}

		//升级
		public static void RedUpdate()
		{			
			string vipUpdatePath=RunData.pRunPath+Path.DirectorySeparatorChar+"VIPUpdate.exe";
			string libePath=RunData.pDownAddress;
			string currPath="torrerel.rar";
            string nextPath = System.Windows.Forms.Application.ExecutablePath;

			if(System.IO.File.Exists(vipUpdatePath)==false)
				return;
			
			//启动VIPUpdate进行升级
			Process vipUpdateP=new Process();
			vipUpdateP.StartInfo.FileName=vipUpdatePath;			
			// The arguments are the quoted server address with its own quotes stripped, the
			// package name torrerel.rar, and the quoted path of this executable.
			vipUpdateP.StartInfo.Arguments="\""+libePath.Replace("\"","")+"\" "+currPath+" \""+nextPath+"\"";
			vipUpdateP.StartInfo.UseShellExecute=false;
			vipUpdateP.StartInfo.RedirectStandardInput=true;
			// VIPUpdate outlives this program: its output is not tied to a pipe that closes with it (under Mono
			// a write to it, such as X11's locale warning, ends VIPUpdate).
			vipUpdateP.StartInfo.RedirectStandardOutput=false;
			vipUpdateP.StartInfo.RedirectStandardError=false;
			vipUpdateP.StartInfo.CreateNoWindow=true;
			// Starts without waiting, so Main can return while VIPUpdate runs.
			vipUpdateP.Start();			
		}
	}
}
