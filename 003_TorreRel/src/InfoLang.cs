using System;


namespace TorreRel
{
	/// <summary>
	/// Process resource information.
	/// </summary>
	public class InfoLang
	{
		public static string _infoLang;

		public InfoLang()
		{

		}
		
		/// <summary>
		/// Get value base on key.
		/// </summary>
		public static string GetResData(string strKey)
		{
			if (pInfoLang == null) 
			{
				return "";
			}

			// Appending '=' keeps a key from matching a longer key that starts with the same text.
			strKey += "=";
			string[] lines = pInfoLang.Split('\n');
			for (int i=0; i< lines.Length; i++)
			{
				//Compare string without case sensitive.
				if (lines[i].ToUpper().IndexOf(strKey.ToUpper())!=-1)
				{
					string str = lines[i] as string;
					// The "key=" part is removed case-sensitively. Unlike InfoAdvert, no separator
					// character follows, so nothing else is dropped.
					str = str.Replace(strKey, " ");
					str = str.Trim();
					if (str.Length > 0) 
					{
						return str.Trim();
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
		/// Message.
		/// </summary>
		public static string pInfoLang
		{
			set
			{
				InfoLang._infoLang = value;
			}
			get
			{
				return InfoLang._infoLang;
			}
		}
	}
}
