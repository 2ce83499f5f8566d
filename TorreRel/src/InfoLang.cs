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

			// Appending '=' keeps a key from matching a longer key that starts with the same text;
			// matching only at the start of a line keeps it from matching one that ends with it.
			strKey += "=";
			string[] lines = pInfoLang.Split('\n');
			for (int i=0; i< lines.Length; i++)
			{
				//Compare string without case sensitive.
				if (lines[i].ToUpper().StartsWith(strKey.ToUpper()))
				{
					string str = lines[i] as string;
					// The "key=" part is cut off whatever its case. Unlike InfoAdvert, no separator
					// character follows, so nothing else is dropped.
					str = str.Substring(strKey.Length);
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
