using System;


namespace TorreRel
{
	/// <summary>
	/// Process special introduce information.
	/// </summary>
	public class InfoChnlIntro
	{
		public static string _infoChannelInfo;

		public InfoChnlIntro()
		{
		}

		/// <summary>
		/// Get value base on key.
		/// </summary>
		public static string GetChannelInfo(string strKey)
		{
			//Check valid.
			string str1 = "<" + strKey + ">";
			string str2 = "</" + strKey + ">";

			if (pInfoChannelInfo == null || pInfoChannelInfo == "") 
			{ 
				return ""; 
			}

			//Get query information.
			int nBegin = pInfoChannelInfo.IndexOf(str1);
			int nEnd   = pInfoChannelInfo.IndexOf(str2);
			if (nBegin == -1 || nEnd == -1) { return ""; }

			//Get special introduce.
			int length = nEnd - nBegin;
			string result = pInfoChannelInfo.Substring(nBegin,length);
			result = result.Replace(str1,"");
			result = result.Replace(str2,"");
			result = result.Trim();

			//Delete leading "\n".
			if (result != "" && result.Substring(0,1) == "\n")
			{
				result = result.Substring(1);
			}

			return result;
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static string pInfoChannelInfo
		{
			set
			{
				InfoChnlIntro._infoChannelInfo = value;
			}
			get
			{
				return InfoChnlIntro._infoChannelInfo;
			}
		}
	}
}
