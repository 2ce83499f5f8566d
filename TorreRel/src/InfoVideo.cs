using System;


namespace TorreRel
{
	/// <summary>
	/// Process video information.
	/// </summary>
	public class InfoVideo
	{
		public static string _infoVideoData;

		public InfoVideo()
		{

		}

		public static string pInfoVideoData
		{
			set
			{
				InfoVideo._infoVideoData = value;
			}
			get
			{
				return InfoVideo._infoVideoData;
			}
		}

		/// <summary>
		/// Get value base on key from Information.
		/// </summary>
		public static string GetInfoResource(string strKey1, string strKey2)
		{
			// This uses the same slicing rules as InfoRes.GetInfoResource: an end tag that comes
			// first gives "".
			if (pInfoVideoData == null || pInfoVideoData == "") 
			{ 
				return ""; 
			}

			//Get query information.
			int nBegin = pInfoVideoData.IndexOf(strKey1);
			int nEnd   = pInfoVideoData.IndexOf(strKey2);
			if (nBegin == -1 || nEnd < nBegin) { return ""; }

			//Get special introduce.
			int length = nEnd - nBegin;
			string result = pInfoVideoData.Substring(nBegin,length);
			result = result.Replace(strKey1,"");
			result = result.Replace(strKey2,"");
			result = result.Trim();

			//Delete leading "\n".
			if (result != "" && result.Substring(0,1) == "\n")
			{
				result = result.Substring(1);
			}

			return result;
		}

		/// <summary>
		/// Get video information.
		/// </summary>
		public static void GetVideoInfo()
		{
			RunData.pPublicLink = RunData.pInitLink;
			pInfoVideoData = RunData.GetSvrRunData("movie3.ini");
			RunData.GetPublicLink(true);

			if (pInfoVideoData == null || pInfoVideoData == "")
			{
				// On a failed download the user is told, and the data stays null so lookups return
				// an empty string.
				RunData.ShowMsg("无法下载影视节目清单,请稍候...");
				pInfoVideoData = null;
				return;
			}
			// The stored data is narrowed to the <Movie> block. A missing block leaves an empty
			// string rather than null.
			pInfoVideoData = GetInfoResource("<Movie>", "</Movie>");
		}
	}
}
