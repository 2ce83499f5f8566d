/*
 * Points a web browser control at one of two banner images in the program's Images folder. Both
 * helpers build the path from RunData.pRunPath and pass it to ShowBanner.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Web;
using AxSHDocVw;
//***************************
//类名:CBanner
//描述:系统横幅广告类
//***************************
namespace TorreRel
{
	public class CBanner
	{
		public CBanner()
		{			
		}
		
		public static void ShowMainBanner(AxWebBrowser WebBanner)
		{
			string bannerLink=RunData.pRunPath+"\\Images\\adl.gif";
            ShowBanner(WebBanner, bannerLink);
		}

        public static void ShowSmallBanner(AxWebBrowser WebBanner)
		{
			string bannerLink=RunData.pRunPath + "\\Images\\ads.gif";
            ShowBanner(WebBanner, bannerLink); //use image
		}

        public static void ShowBanner(AxWebBrowser WebBanner, string bannerLink)
		{
            // Navigate takes its four optional arguments by ref, so one null local is passed for
            // each of them.
            object o_null = null;
			
			WebBanner.Navigate(bannerLink, ref o_null, ref o_null, ref o_null, ref o_null);			
		}
	}
}
