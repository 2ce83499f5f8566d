///
/// 版本更新
/// 穿过命令行的参数：   
///          url、     filename、  exefilename 
/// 更新路径url       更新文件名  更新执行文件名(可选)
///  
namespace  AutoUpdate
{
	public class clsMain
	{
		public clsMain()
		{
		}

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[System.STAThread]
		public static void Main(string[] args)
		{
			// Main expects url, archive file name and executable name, in that order; with fewer
			// arguments it exits at once.
			if(args.Length<3)
				return;   
			RunData.pUriAddress=args[0];
			RunData.pFileName=args[1];
			RunData.pExeFileName=args[2];
	        RunData.pRunPath=System.Windows.Forms.Application.StartupPath;
			if(!System.IO.Directory.Exists(RunData.pDownPath))
			{
				try
				{
					System.IO.Directory.CreateDirectory(RunData.pDownPath);
				}
				catch
				{
					RunData.ShowError("无法创建下载目录.");
					return ;
				}
			}
			using frmMain fmDown=new frmMain();
			// The program is started only when the form reports that every step succeeded and an
			// executable name was given.
			if((fmDown.ShowDialog()==System.Windows.Forms.DialogResult.OK)&&
				(RunData.pExeFileName!=""))
			{
				try
				{
					string fileName="";
					if (args.Length >= 3)
					{
						// Arguments from index 2 on are joined with spaces and trimmed, e.g. "my"
						// "app.exe" becomes "my app.exe", so an executable path that was split at
						// spaces is rejoined.
						for (int i = 2; i < args.Length; i++)
						fileName = fileName+args[i]+" ";
					}
					System.Diagnostics.Process.Start(fileName.Trim());
				}
				catch
				{
					// If starting fails, the user is asked to restart the program by hand.
					RunData.ShowMsg("程序更新完成,请重新启动程序.");
				}
			}
		} 
	}
}
