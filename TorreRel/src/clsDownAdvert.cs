/*
 * Downloads an advertising archive, unpacks it with a rar.exe kept in the download folder, copies
 * the unpacked files into an Advert folder and shows them in picture boxes. All state is static:
 * callers set pDownFile, pPictureBox and pPictureFileName before calling DownFile, and may set
 * pIsStopDown to abandon the work. DownFile runs DownRARFile, DownSvrFile, ExtractFile and
 * CopyFile in turn, and each stage checks the stop flag. rar's -ad switch puts the files in a
 * folder named after the archive, which GetFileDir then walks down to find.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;

namespace TorreRel
{
	/// <summary>
	/// clsDownAdvert 的摘要说明。
	/// </summary>
	public class clsDownAdvert
	{
		/// <summary>
		/// Read between stages and inside the download loop; once it is true, the remaining stages
		/// return early and a partial download is deleted.
		/// </summary>
		private static bool _isStopDown=false;//是否停止下载
		/// <summary>
		/// Size in kilobytes that the server reported for the last file probed by GetFileSize.
		/// </summary>
		private static int _fileSize;//下载文件大小
		/// <summary>
		/// Seconds spent downloading, added up over every DownSvrFile call; a value of -1 is
		/// treated as zero.
		/// </summary>
		private static int _downTimes;//文件下载时间
		private static string _downfile;//需要下载的文件		
		/// <summary>
		/// Paired by index with _pictureFileName: box i shows the file named by entry i.
		/// </summary>
		private static ArrayList _pictureBox;//要显示文件PictureBox控件集合
		/// <summary>
		/// Each entry has the form file,extra|rest. Only the part before '|' is used to find the
		/// image, and the whole entry is stored in the box's Tag.
		/// </summary>
		private static ArrayList _pictureFileName;//要显示的文件名集合
		

		public clsDownAdvert()
		{
			
		}

		public static void DownFile()
		{			
			//下载RAR
			if(DownRARFile()==false)
				return;

			// A stopped download still returns true, so the flag is checked again here instead of
			// relying on the return value.
			if(pIsStopDown==true)
				return;

			//下载文件
			if(DownSvrFile(RunData.pDownAddress+"//advert//"+pDownFile,pDownFile)==false)
				return;

			//解压文件
			ExtractFile(pDownFile);
			// ExtractFile's result is ignored; if extraction produced no folder, CopyFile finds
			// nothing to copy and returns true.
			CopyFile(pDownFile);

			if(pIsStopDown==true)
				return;

			//显示文件
			if(pPictureBox.Count==0)
				return;

			// pPictureBox must be non-null, and pPictureFileName must have at least as many
			// entries. The first failure of any kind stops filling the remaining boxes.
			for(int i=0;i<pPictureBox.Count;i++)
			{
				try
				{
					string strFile="";
					string[] arrStrFile;
					string strFilePath="";
					string[] arrStrFilePath;
					PictureBox picBox;
				
					strFile=pPictureFileName[i].ToString();		
					arrStrFile=strFile.Split(new char[1]{'|'});			
				
					// Example: entry "a.gif,x|y" gives "a.gif,x" and the path
					// pDownPath+"Advert\a.gif,x", which splits on ',' into the file path and "x".
					// An entry without a comma makes arrStrFilePath[1] throw, which also ends the
					// loop.
					strFilePath=RunData.pDownPath+"Advert"+Path.DirectorySeparatorChar+arrStrFile[0];
					arrStrFilePath=strFilePath.Split(new char[1]{','});
					// Stops at the first missing image, leaving the later boxes unchanged.
					if(System.IO.File.Exists(arrStrFilePath[0])==false)
						break;
					picBox=(PictureBox)pPictureBox[i];
					picBox.Image=Image.FromFile(arrStrFilePath[0]);
					picBox.Tag=pPictureFileName[i];
					// Any non-empty text after the comma gives the picture a hand cursor.
					if(arrStrFilePath[1]!="")
						picBox.Cursor=Cursors.Hand;
				}
				catch
				{
					break;
				}
			}
		}			
		
		//********************************
		//过程名:DownRARFile
		//功能:检查RAR组件
		//********************************
		public static bool DownRARFile()
		{
			// Returns true if rar.exe is already in the download folder or the download call
			// reports success.
			string fileName="rar.exe";
			string filePath=RunData.pDownPath+fileName;
			//检查文件是否存在
			if(System.IO.File.Exists(filePath)==true)
				return true;
			//不存在的话从服务器下载
			if(DownSvrFile(RunData.pDownAddress+"/"+fileName,fileName)==false)
				return false;
			return true;
		}
		
		//********************************
		//过程名:GetFileSize
		//功能:返回文件大小
		//参数:linkInfo:远程文件连接地址
		//********************************
		private static void GetFileSize(string linkInfo)
		{
			// Reset first so that a failed request leaves 0. Content-Length is divided by 1024
			// with truncation: 10000 bytes gives 9, and an unknown length of -1 gives 0.
			pFileSize=0;
			try
			{
				WebRequest wReq=WebRequest.Create(linkInfo);
				wReq.Method="GET";
				WebResponse wResponse=wReq.GetResponse();
				pFileSize=(int)(wResponse.ContentLength/1024);
				wResponse.Close();
			}
			catch
			{
			}
		}	

		//********************************
		//过程名:DownSvrFile
		//功能:从服务器下载文件
		//参数:fileName:远程文件地址
		//********************************
		private static bool DownSvrFile(string fileLink,string fileName)
		{		
			byte[] btByteData;			
			// The file is read in 8192-byte chunks. BinaryReader.ReadBytes returns fewer bytes
			// only at the end of the stream, so a short chunk ends the loop. A 20000-byte file
			// reads 8192, 8192 and 3616. A file of exactly 16384 bytes needs a third, empty read,
			// which breaks the loop.
			int bytesToRead=8192;

			DateTime dtBeforeCopyTime;
			dtBeforeCopyTime=System.DateTime.Now;
			
			string localFile=RunData.pDownPath+fileName;
			string remoteFile=fileLink;
			
			// The size is probed with a separate request before the real download, so the file is
			// requested twice.
			GetFileSize(fileLink);
			using WebClient client=new WebClient();	
			// Sends the current Windows user's credentials if the server asks for authentication.
			client.Credentials=CredentialCache.DefaultCredentials;
			FileStream fsLocalData;
			try
			{
				//创建文件
				fsLocalData=new FileStream(localFile, FileMode.Create, FileAccess.Write);
			}
			catch
			{
				// If the local file cannot be created, nothing is downloaded and false is
				// returned.
				return false;
			}
			Stream rStream;
			BinaryReader brRemoteData;
			try
			{
				//连接WEB
				rStream=client.OpenRead(remoteFile);
				brRemoteData=new BinaryReader(rStream);
				int intFileSize=0;
				btByteData=new byte[bytesToRead];  
			
				//循环下载
				do
				{												
					//停止下载					
					if(pIsStopDown==true)
					{
						// On stop, the partial file is deleted and true is returned, so callers
						// must check pIsStopDown themselves.
						brRemoteData.Close();
						fsLocalData.Close();
						File.Delete(localFile);
						return true;
					}					
					
					btByteData=brRemoteData.ReadBytes(bytesToRead);
					// GetUpperBound(0) is Length-1, so -1 means an empty chunk.
					if(btByteData.GetUpperBound(0)==-1)
						break;
					if(fsLocalData.CanWrite==true)						
						fsLocalData.Write(btByteData,0,btByteData.GetUpperBound(0)+1);
					if(btByteData.GetUpperBound(0)!=bytesToRead-1)
					{
						intFileSize+=btByteData.Length/1024;
						if((btByteData.Length%1024)>0)
							intFileSize=intFileSize+1;
					}
					else
					{
						intFileSize+=bytesToRead/1024;
					}	
				}while(btByteData.GetUpperBound(0)==bytesToRead-1);
				brRemoteData.Close();
				fsLocalData.Close(); 

				//计算从下载开始到目前已经过去的时间									
				TimeSpan downDelayTimes= System.DateTime.Now.Subtract(dtBeforeCopyTime);

				// The elapsed time is added rather than replaced, so pDownTimes totals every
				// download since a caller last reset it.
				if(pDownTimes==-1)
					pDownTimes=0;
				pDownTimes+=(int)downDelayTimes.TotalSeconds;

				return true;
			}
			catch
			{
				// Any failure while reading removes the partial file, so DownRARFile's existence
				// check cannot later accept a truncated rar.exe.
				fsLocalData.Close(); 
				File.Delete(localFile);
				return false;
			}
		}

		//*******************************
		//过程名:ExtractFile
		//功能:解压文件
		//参数;fileName:文件路径和名
		//*******************************
		private static bool ExtractFile(string fileName)
		{
			if(pIsStopDown==true)
				return true;

			string targetPath=RunData.pDownPath;

			fileName=RunData.pDownPath+fileName;

			Process rarP=new Process();
			rarP.StartInfo.FileName=System.IO.Path.GetFullPath(RunData.pDownPath+"rar.exe");						

			// rar x extracts with paths, -ad appends the archive name to the destination folder,
			// and -y answers yes to every prompt. Quotes are stripped from the archive path so it
			// stays a single quoted argument.
			rarP.StartInfo.Arguments="x -ad \""+fileName.Replace("\"","")+"\" "+targetPath+" -y" ;			
			rarP.StartInfo.UseShellExecute=false;
			rarP.StartInfo.RedirectStandardInput=true;
			rarP.StartInfo.RedirectStandardOutput=true;
			rarP.StartInfo.RedirectStandardError=true;
			rarP.StartInfo.CreateNoWindow=true;

			try
			{
				rarP.Start();
				// Reading the output to the end drains the redirected pipe so rar cannot stall on
				// a full buffer; the call returns only after rar closes its output.
				rarP.StandardOutput.ReadToEnd();	
			}
			catch
			{
				return false;
			}

			// Waits in a busy loop until rar exits. The exit code is not examined, so this method
			// returns true once rar has exited.
			while(rarP.HasExited!=true){}
			rarP.Close();		

			return true;
		}		

		//*******************************
		//过程名:CopyFile
		//功能:复制文件
		//参数;fileName:下载文件名
		//*******************************
		private static bool CopyFile(string fileName)
		{
			if(pIsStopDown==true)
				return true;

			// An empty result means the extraction folder does not exist, which is treated as
			// nothing to copy.
			string srcFilePath=GetFileDir(fileName);
			if(srcFilePath=="")
				return true;

			string localFilePath=RunData.pDownPath+"Advert";			
			string[] arrFile=System.IO.Directory.GetFiles(srcFilePath);
			// Each file of the innermost folder is copied, with overwrite, into pDownPath\Advert.
			// A copy that fails is skipped and the loop continues.
			for(int i=0;i>=0 && i<arrFile.Length;i++)
			{
				int intPos=arrFile[i].LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1;
				string strFileName=arrFile[i].Substring(intPos);
				
				string copiedFilePath=localFilePath+Path.DirectorySeparatorChar+strFileName;

				try
				{
					if(System.IO.Directory.Exists(copiedFilePath)==false)
						System.IO.Directory.CreateDirectory(localFilePath);                    
					copiedFilePath=localFilePath+Path.DirectorySeparatorChar+strFileName;
					System.IO.File.Copy(arrFile[i],copiedFilePath,true);
				}
				catch
				{}
			}


			//删除相关文件
			try
			{
				string delPath="";
				// Cuts srcFilePath at its second separator to choose the folder tree to delete:
				// "a\b\c" gives "a\b". With one separator the whole path is used; with none,
				// nothing is deleted.
				int pos=srcFilePath.IndexOf(System.IO.Path.DirectorySeparatorChar,0);
				if(pos==-1)
					return true;
				int pos1=srcFilePath.IndexOf(System.IO.Path.DirectorySeparatorChar,pos+1);
				if(pos1==-1)
					delPath=srcFilePath;
				else
					delPath=srcFilePath.Substring(0,pos1);
				System.IO.Directory.Delete(delPath,true);			
				// The downloaded archive is removed after its folder; an error in either step is
				// ignored.
				System.IO.File.Delete(RunData.pDownPath+fileName);
			}
			catch
			{}			
			return true;
		}		

		//*******************************
		//过程名:GetFileDir
		//功能:得到文件目录
		//*******************************
		private static string GetFileDir(string fileName)
		{
			// Keeps the name up to ".rar", so "ad1.rar" gives pDownPath+"ad1", the folder that
			// rar's -ad switch creates. A name without ".rar" makes IndexOf return -1 and
			// Substring throw.
			int pos=fileName.IndexOf(".rar");            
			string fileRealOriPath=fileName.Substring(0,pos);
			string filePath=RunData.pDownPath+fileRealOriPath;

			if(System.IO.Directory.Exists(filePath)==false)
				return "";

			//得到绝对路径
			string[] subPath=System.IO.Directory.GetDirectories(filePath);
			// At each level, descends into the first subdirectory GetDirectories returns, until it
			// reaches a folder with none. For example, ad1 holding img holding pics returns
			// ad1\img\pics; sibling folders are ignored.
			for(int i=0;subPath.GetUpperBound(0)!=-1;i++)
			{
				filePath=subPath[0];
				subPath=System.IO.Directory.GetDirectories(subPath[0]);
			}
			return filePath;
		}

		/// <summary>
		/// Public so callers can read the probed size in kilobytes after a download.
		/// </summary>
		public static int pFileSize//下载文件大小
		{
			get{return _fileSize;}
			set{_fileSize=value;}
		}		

		public static int pDownTimes//文件下载时间
		{
			get{return _downTimes;}
			set{_downTimes=value;}
		}	

		public static string pDownFile//需要下载的文件
		{
			get{return _downfile;}
			set{_downfile=value;}
		}	

		public static bool pIsStopDown//停止下载文件
		{
			get { return _isStopDown; }
			set { _isStopDown = value; }
		}

		public static ArrayList pPictureBox//要显示的控件集合
		{
			get { return _pictureBox; }
			set { _pictureBox = value; }
		}

		public static ArrayList pPictureFileName//要显示的文件名集合
		{
			get { return _pictureFileName; }
			set { _pictureFileName = value; }
		}
	}
}
