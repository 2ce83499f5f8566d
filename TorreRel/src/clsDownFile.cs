/*
 * Downloads a rar archive from the server address in RunData, extracts it with rar.exe, and can
 * copy the extracted files into the program's run folder. DownSvrFile runs GetSvrFile, ExtractFile
 * and, if asked, CopyFile, stopping at the first false. Unlike clsDownAdvert, there is no stop
 * flag, the download timer is reset on each call, and extraction succeeds only on a zero exit
 * code. rar.exe must already be in the download folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace TorreRel
{
	/// <summary>
	/// clsDownFile 的摘要说明。
	/// </summary>
	public class clsDownFile
	{
		/// <summary>
		/// Size in kilobytes of the file last probed by GetFileSize.
		/// </summary>
		private static int _fileSize;//下载文件大小
		/// <summary>
		/// Whole seconds taken by the last GetSvrFile call.
		/// </summary>
		private static int _downTimes;//文件下载时间
		
		public clsDownFile()
		{
		}
		
		//********************************
		//过程名:GetFileSize
		//功能:返回文件大小
		//参数:strlink:远程文件连接地址
		//********************************
		private static void GetFileSize(string strlink)
		{
			string linkInfo;
			linkInfo=strlink;
			// Stays zero if the request fails; otherwise it is Content-Length in whole kilobytes,
			// truncated, so 5000 bytes gives 4.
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
		//参数:bisCopy:是否复制文件
		//********************************
		public static bool DownSvrFile(string fileName,bool bisCopy)
		{			
			// Each stage needs the previous one's output: extraction reads the saved archive, and
			// copying reads the folder extraction creates.
			bool bFlag=false;
			bFlag=GetSvrFile(fileName);
			if(bFlag==false)
				return false;
			bFlag=ExtractFile(fileName);
			if(bFlag==false)
				return false;
			// Without copying, the extracted folder and the archive stay in the download folder,
			// where GetShowFile can list them.
			if(bisCopy==true)
				bFlag=CopyFile(fileName);
			return bFlag;
		}
		
		//********************************
		//过程名:GetSvrFile
		//功能:从服务器获取RAR文件
		//参数:fileName:远程文件地址
		//********************************
		private static bool GetSvrFile(string fileName)
		{		
			byte[] btByteData;			
			// Half the chunk size clsDownAdvert uses. The loop ends on the first chunk shorter
			// than 4096 bytes, which ReadBytes returns only at the end of the stream.
			int bytesToRead=4096;
			// Reset on every call, so after a successful return pDownTimes holds only this
			// download's whole seconds.
			pDownTimes=0;
			System.DateTime dtBeforeCopyTime;
			dtBeforeCopyTime=System.DateTime.Now;
			
			string localFile=pDownPath+fileName;
			// The remote address is the server address, '/' and the archive name; the local copy
			// goes straight into the download folder under the same name.
			string remoteFile=pUriAddress+"/"+fileName;
	
			GetFileSize(remoteFile);
			using WebClient client=new WebClient();	
			client.Credentials=CredentialCache.DefaultCredentials;
			FileStream fsLocalData;
			try
			{
				//创建文件
				fsLocalData=new FileStream(localFile, FileMode.Create, FileAccess.Write);
			}catch
			{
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
					btByteData=brRemoteData.ReadBytes(bytesToRead);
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
				if(pDownTimes==-1)
					pDownTimes=0;
				pDownTimes+=(int)downDelayTimes.TotalSeconds;
			
				return true;
			}
			catch
			{
				// On failure the partial local file is closed but kept.
				fsLocalData.Close(); 
				return false;
			}
		}

		
		//*******************************
		//过程名:ExtractFile
		//功能:解压文件
		//参数;fileName:文件路径和名
		//*******************************
		public static bool ExtractFile(string fileName)
		{
			string targetPath=pDownPath;

			fileName=pDownPath+fileName;

			Process rarP=new Process();
			rarP.StartInfo.FileName=System.IO.Path.GetFullPath(pDownPath+"rar.exe");						

			// rar x with -ad extracts into a subfolder of pDownPath named after the archive, and
			// -y suppresses prompts. Quotes are removed from the archive path so it stays one
			// argument.
			rarP.StartInfo.Arguments="x -ad \""+fileName.Replace("\"","")+"\" "+targetPath+" -y" ;			
			rarP.StartInfo.UseShellExecute=false;
			rarP.StartInfo.RedirectStandardInput=true;
			rarP.StartInfo.RedirectStandardOutput=true;
			rarP.StartInfo.RedirectStandardError=true;
			rarP.StartInfo.CreateNoWindow=true;

			try
			{
				rarP.Start();
				// Draining the redirected output keeps rar from blocking on a full pipe.
				rarP.StandardOutput.ReadToEnd();	
			}
			catch
			{
				return false;
			}

			while(rarP.HasExited!=true){}
			// rar reports success with exit code 0. Any other code makes the DownSvrFile chain
			// return false before copying.
			bool extracted=rarP.ExitCode==0;
			rarP.Close();		

			return extracted;
		}

		//*******************************
		//过程名:GetShowFile
		//功能:得到显示文件
		//参数;fileName:文件路径和名
		//*******************************
		public static string[] GetShowFile(string fileName)
		{
			string advert="";
			string[] advertPic;

			// This GetFileDir does not check that the folder exists, so a missing extracted folder
			// throws here.
			advert=GetFileDir(fileName);
			advertPic=System.IO.Directory.GetFiles(advert);            

			return advertPic;
		}

		//*******************************
		//过程名:CopyFile
		//功能:复制文件
		//参数;fileName:下载文件名
		//*******************************
		public static bool CopyFile(string fileName)
		{
			string srcFilePath=GetFileDir(fileName);
			// Files go into the program's own folder, overwriting files there with the same name.
			string localFilePath=RunData.pRunPath;

			string[] arrFile=System.IO.Directory.GetFiles(srcFilePath);
			for(int i=0;i<arrFile.Length;i++)
			{
				int intPos=arrFile[i].LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1;
				string strFileName=arrFile[i].Substring(intPos);
				string copedFilePath=localFilePath+"\\"+strFileName;
				//检查文件是否存在
				if(System.IO.File.Exists(copedFilePath))
				{
					// Setting Archive and then Normal clears a read-only flag, because File.Copy
					// with overwrite refuses a read-only destination.
					System.IO.File.SetAttributes(copedFilePath,FileAttributes.Archive);				
					System.IO.File.SetAttributes(copedFilePath,FileAttributes.Normal);
				}								

				try
				{					
					System.IO.File.Copy(arrFile[i],copedFilePath,true);					
				}
				catch
				{
					// The first failed copy ends the method with false, leaving later files
					// uncopied and the extracted folder and archive in place.
					return false;
				}
			}

			//删除相关文件
			try
			{
				string delPath="";
				// Same rule as clsDownAdvert.CopyFile: cut srcFilePath at its second separator
				// ("a\b\c" gives "a\b"), then delete that tree and the archive. A path with no
				// separator returns true without deleting anything.
				int pos=srcFilePath.IndexOf(System.IO.Path.DirectorySeparatorChar,0);
				if(pos==-1)
					return true;
				int pos1=srcFilePath.IndexOf(System.IO.Path.DirectorySeparatorChar,pos+1);
				if(pos1==-1)
					delPath=srcFilePath;
				else
					delPath=srcFilePath.Substring(0,pos1);
				System.IO.Directory.Delete(delPath,true);			
				System.IO.File.Delete(pDownPath+fileName);
				return true;
			}
			catch
			{
				return false;
			}
			
		}

		//*******************************
		//过程名:GetFileDir
		//功能:得到文件目录
		//*******************************
		public static string GetFileDir(string fileName)
		{
			// The name must contain ".rar"; the part before it names the folder that rar's -ad
			// switch creates.
			int pos=fileName.IndexOf(".rar");            
			string fileRealOriPath=fileName.Substring(0,pos);
			string filePath=pDownPath+fileRealOriPath;

			//得到绝对路径
			string[] subPath=System.IO.Directory.GetDirectories(filePath);
			// Follows the first subdirectory at each level down to a folder with no
			// subdirectories, and returns that path.
			for(int i=0;subPath.GetUpperBound(0)!=-1;i++)
			{
				filePath=subPath[0];
				subPath=System.IO.Directory.GetDirectories(subPath[0]);
			}
			return filePath;
		}

		private static int pFileSize//下载文件大小
		{
			get{return _fileSize;}
			set{_fileSize=value;}
		}

		/// <summary>
		/// Both read-only paths come from RunData on every access, so changes there take effect
		/// immediately.
		/// </summary>
		private static string pDownPath//获取本地路径
		{
			get{return  RunData.pDownPath;}
		}

		private static string pUriAddress//获取服务器路径
		{
			get{return  RunData.pDownAddress;}
		}
		
		public static int pDownTimes//文件下载时间
		{
			get{return _downTimes;}
			set{_downTimes=value;}
		}
	}
}
