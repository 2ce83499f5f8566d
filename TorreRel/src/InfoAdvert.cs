using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// Process Advert information.
	/// </summary>
	public class InfoAdvert
	{
		public static string _infoAdvertData;
		public static System.Threading.Thread _threadMain;
		public static System.Threading.Thread _threadChannel;
		public static System.Threading.Thread _threadMyAccount;
		public static System.Threading.Thread _threadSelfServer;

		public InfoAdvert()
		{

		}

		/// <summary>
		/// Get Advert information.
		/// </summary>
		public static void GetAdvertInfo()
		{
			// The initial links are tried one at a time until one answers, as for the language files,
			// and the public link is fetched again once the advert data is read.
			foreach (string link in RunData.pInitLink.Split('|'))
			{
				RunData.pPublicLink = link;
				pInfoAdvertData = RunData.GetSvrRunData("advert3.ini");
				if (pInfoAdvertData != null && pInfoAdvertData != "")
				{
					break;
				}
			}
			RunData.GetPublicLink(true);

			// An empty download is stored as null, so callers only need to test for null.
			if (pInfoAdvertData == null || pInfoAdvertData == "") 
			{
				pInfoAdvertData = null;
			}
		}

		/// <summary>
		/// Get value base on key.
		/// </summary>
		public static string GetRunData(string strKey)
		{
			// With no data loaded, every key resolves to an empty string.
			if (pInfoAdvertData == null) 
			{
				return "";
			}

			// The lookup is case-insensitive, and the first line that starts with the key wins.
			string[] lines = pInfoAdvertData.Split('\n');
			for (int i=0; i< lines.Length; i++)
			{
				//Compare string without case sensitive.
				if (lines[i].ToUpper().StartsWith(strKey.ToUpper()))
				{
					string str = lines[i] as string;
					// The key is cut off whatever its case.
					str = str.Substring(strKey.Length);
					str = str.Trim();
					if (str.Length > 0) 
					{
						// The first character after the key is dropped as the separator; "Key =
						// a.jpg" becomes "a.jpg".
						return str.Substring(1).Trim();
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
		/// Get advert file name.
		/// </summary>
		public static string GetAdvertFileName(string strKey)
		{
			return GetRunData(strKey);
		}

		/// <summary>
		/// Show MainAdvert.
		/// </summary>
		public static int ShowMainAdvert(ArrayList pictureBoxList)
		{
			// Each box reads a Tag of the form "file,link,yyyy-MM-dd[,action]". Several entries in
			// one Tag are joined with '|'.
			string strKey = "MainForm.Advert.File";

			//Get key for special user.
			strKey = RunData.GetUserKey(strKey);

			string downFile = GetAdvertFileName(strKey);
			// Return codes: 0 means no advert is configured, 1 means the advert was shown or a
			// download was started, and 3 means the folder could not be created.
			if (downFile == "") 
			{ 
				return 0; 
			}

			//
			//Check Down Path, if not exist, create it.
			//
			string strPath = RunData.pDownPath + "Advert";
			if (!Directory.Exists(strPath))
			{
				try
				{
					Directory.CreateDirectory(strPath);
				}
				catch
				{
					return 3;
				}
			}

			//
			//Check file exist, if not exist, download the file.
			//
			ArrayList infoList = new ArrayList();
			string fileInfo;
			// Index 0 holds the main advert. Index 1 holds the three page sub-adverts joined with
			// '|'. The order must match pictureBoxList.
			fileInfo = GetAdvertFileName("MainForm.Page1.MainAdvert");
			infoList.Add(fileInfo);
			fileInfo  = GetAdvertFileName("MainForm.Page1.SubAdvert");
			fileInfo += "|" + GetAdvertFileName("MainForm.Page2.SubAdvert");
			fileInfo += "|" + GetAdvertFileName("MainForm.Page3.SubAdvert");
			infoList.Add(fileInfo);
			// Both the main advert entry and the sub-advert entries must be cached.
			if (CheckExistFile(infoList[0] + "|" + fileInfo))
			{
				for (int loop=0; loop<pictureBoxList.Count; loop++)
				{
					// Only the first '|' entry of each list item is drawn; the rest stay in the
					// Tag for OpenLink and ShowADPicture by index.
					string[] strItem  = infoList[loop].ToString().Split('|');
					string item,strInfo;
					item = RunData.pDownPath + "Advert" + Path.DirectorySeparatorChar + strItem[0];
					strInfo = item.Split(',')[0];
					PictureBox picSave = pictureBoxList[loop] as PictureBox;
					// Image.FromFile keeps the file locked while the image is alive.
					picSave.Image = Image.FromFile(strInfo);
					picSave.Tag   = infoList[loop];
					// A non-empty second field means the picture has a link, so it shows a hand
					// cursor.
					if (item.Split(',')[1] != "")
					{
						picSave.Cursor = Cursors.Hand;
					}
				}
				return 1;
			}

			//Setting download parameters.
			clsDownAdvert.pDownFile			= downFile;
			clsDownAdvert.pDownTimes		= 0;
			clsDownAdvert.pFileSize			= 0;
			clsDownAdvert.pIsStopDown		= false;
			clsDownAdvert.pPictureBox		= pictureBoxList;
			clsDownAdvert.pPictureFileName  = infoList;
			pThreadMainFile					= new Thread(new ThreadStart(clsDownAdvert.DownFile));
			pThreadMainFile.Start();

			return 1;
		}

		/// <summary>
		/// Show Advert.
		/// </summary>
		/// <param name="threadIndex">Type 0, 1 for show channel list advert, it's threadindex is 0.</param>
		public static int ShowAdvert(int threadIndex, ArrayList pictureBoxList,string fileKey, ArrayList keyList)
		{
			// Index 0 is channel, 1 is my account, 2 is self server. While that index's download
			// runs, the call returns at once.
			if (threadIndex == 0) 
			{
				if (pThreadChannel != null && pThreadChannel.IsAlive) {return 1;}
			}
			if (threadIndex == 1) 
			{
				if (pThreadMyAccount != null && pThreadMyAccount.IsAlive) {return 1;}
			}
			if (threadIndex == 2) 
			{
				if (pThreadSelfServer != null && pThreadSelfServer.IsAlive) {return 1;}
			}

			//Get key for special user.
			fileKey = RunData.GetUserKey(fileKey);

			string downFile = GetAdvertFileName(fileKey);

			//
			//Check Down Path, if not exist, create it.
			//
			string strPath = RunData.pDownPath + "Advert";
			if (!Directory.Exists(strPath))
			{
				try
				{
					Directory.CreateDirectory(strPath);
				}
				catch
				{
					return 3;
				}
			}

			//
			//Check file exist, if not exist, download the file.
			//
			string fileInfo = "";
			// This builds "entry1|entry2|...". The trailing '|' is cut below so that no empty
			// entry is left.
			for (int loop=0; loop<keyList.Count; loop++)
			{
				fileInfo += GetAdvertFileName(keyList[loop].ToString()) + "|";
			}
			if (fileInfo.Length != 0)
			{
				fileInfo = fileInfo.Substring(0,fileInfo.Length-1);
			}
			ArrayList infoList = new ArrayList();
			// infoList holds one item, so pictureBoxList should hold only one box.
			infoList.Add(fileInfo);
			if (CheckExistFile(fileInfo))
			{
				for (int loop=0; loop<pictureBoxList.Count; loop++)
				{
					string[] strItem  = infoList[loop].ToString().Split('|');
					string item,strInfo;
					item = RunData.pDownPath + "Advert" + Path.DirectorySeparatorChar + strItem[0];
					strInfo = item.Split(',')[0];
					PictureBox picSave = pictureBoxList[loop] as PictureBox;
					picSave.Image = Image.FromFile(strInfo);
					picSave.Tag	  = infoList[loop];
					if (item.Split(',')[1] != "")
					{
						picSave.Cursor = Cursors.Hand;
					}
				}
				return 1;
			}
			// An advert that is already cached is still shown even when no download file is
			// configured.
			if (downFile == "") 
			{
				return 1;
			}

			// The download parameters are shared, so a download still running ends first.
			foreach (Thread running in new Thread[] { pThreadMainFile, pThreadChannel, pThreadMyAccount, pThreadSelfServer })
			{
				if (running != null) { running.Join(); }
			}

			//Setting download parameters.
			clsDownAdvert.pDownFile			= downFile;
			clsDownAdvert.pDownTimes		= 0;
			clsDownAdvert.pFileSize			= 0;
			clsDownAdvert.pIsStopDown		= false;
			clsDownAdvert.pPictureBox		= pictureBoxList;
			clsDownAdvert.pPictureFileName  = infoList;

			//Use Thread to down advert picture.
			if (threadIndex == 0) 
			{
				pThreadChannel					= new Thread(new ThreadStart(clsDownAdvert.DownFile));
				pThreadChannel.Start();
			}
			if (threadIndex == 1) 
			{
				pThreadMyAccount				= new Thread(new ThreadStart(clsDownAdvert.DownFile));
				pThreadMyAccount.Start();
			}
			if (threadIndex == 2) 
			{
				pThreadSelfServer				= new Thread(new ThreadStart(clsDownAdvert.DownFile));
				pThreadSelfServer.Start();
			}
			

			return 1;
		}

		/// <summary>
		/// Check file exist.
		/// </summary>
		public static bool CheckExistFile(string fileInfo)
		{
			// An entry without three comma fields (an advert not configured) has no cached file.
			// Each cached file is valid only if its last write date equals the third field.
			foreach(string item in fileInfo.Split('|'))
			{
				string[] fields = item.Split(',');
				if (fields.Length < 3) { return false; }
				string fileName = fields[0];
				string updateDate = fields[2];
				string downFile = RunData.pDownPath + "Advert" + Path.DirectorySeparatorChar + fileName;
					
				//File not exist.
				if (!File.Exists(downFile)) { return false; }

				//Check file date.
				FileInfo fileInfoItem = new FileInfo(downFile);
				if (fileInfoItem.LastWriteTime.ToString("yyyy-MM-dd") != updateDate) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Open Advert link.
		/// </summary>
		public static void OpenLink(PictureBox pictureBox, int index)
		{
			if (pictureBox.Tag == null || pictureBox.Tag.ToString() == "") { return; }

			string[] tag = pictureBox.Tag.ToString().Split('|');
			// index selects one '|' entry of the Tag and must be within range.
			string[] strItem = tag[index].Split(',');
			if (strItem[1].ToUpper().IndexOf("HTTP://") != -1)
			{
				if (strItem.Length != 4)  { return; }
				// An action of "0" opens the link in the browser, but only when it parses as an
				// absolute http URI. Actions 1 to 6 press the matching main-form button.
				if (strItem[3] == "0") 
				{
					Uri link;
					if (Uri.TryCreate(strItem[1].Trim(), UriKind.Absolute, out link) && link.Scheme == Uri.UriSchemeHttp)
					{
						Process.Start("xdg-open", link.AbsoluteUri);
					}
				}
				else
				{
					if (strItem[3] == "1") { RunData.pFrmMain.PicButton1(); }
					if (strItem[3] == "2") { RunData.pFrmMain.PicButton2(); }
					if (strItem[3] == "3") { RunData.pFrmMain.PicButton3(); }
					if (strItem[3] == "4") { RunData.pFrmMain.PicButton4(); }
					if (strItem[3] == "5") { RunData.pFrmMain.PicButton5(); }
					if (strItem[3] == "6") { RunData.pFrmMain.PicButton6(); }
				}
			}
		}

		/// <summary>
		/// Show AD picture.
		/// </summary>
		public static void ShowADPicture(PictureBox pictureBox, int index)
		{
			if (pictureBox.Tag == null || pictureBox.Tag.ToString() == "") { return; }

			string[] tag = pictureBox.Tag.ToString().Split('|');
			string[] strItem = tag[index].Split(',');
			string picFile = RunData.pDownPath + "Advert" + Path.DirectorySeparatorChar + strItem[0];
			if (File.Exists(picFile)) 
			{
				// The image is replaced only when the file exists, and the old one let go. The
				// cursor still follows the link field.
				if (pictureBox.Image != null) { pictureBox.Image.Dispose(); }
				pictureBox.Image = Image.FromFile(picFile);
			}
			if (strItem[1].ToUpper().IndexOf("HTTP://") != -1)
			{
				pictureBox.Cursor = Cursors.Hand;
			}
			else
			{
				pictureBox.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static string pInfoAdvertData
		{
			set
			{
				InfoAdvert._infoAdvertData = value;
			}
			get
			{
				return InfoAdvert._infoAdvertData;
			}
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static Thread pThreadMainFile
		{
			set
			{
				InfoAdvert._threadMain = value;
			}
			get
			{
				return InfoAdvert._threadMain;
			}
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static Thread pThreadChannel
		{
			set
			{
				InfoAdvert._threadChannel = value;
			}
			get
			{
				return InfoAdvert._threadChannel;
			}
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static Thread pThreadMyAccount
		{
			set
			{
				InfoAdvert._threadMyAccount = value;
			}
			get
			{
				return InfoAdvert._threadMyAccount;
			}
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static Thread pThreadSelfServer
		{
			set
			{
				InfoAdvert._threadSelfServer = value;
			}
			get
			{
				return InfoAdvert._threadSelfServer;
			}
		}
	}
}
