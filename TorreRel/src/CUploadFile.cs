/*
 * Posts a fixed pair of url-encoded form fields to one server address and returns true unless an
 * exception is thrown on the way.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.Security.Cryptography;
using System.Text;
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

namespace TorreRel
{
	public class CUploadFile
	{
		public CUploadFile()
		{
			
		}
		//***********************************
		//过程名:UploadFile
		//功能:上传文件
		//***********************************
		public static bool UploadFile(string fileName)
		{
			String URI = "http://portal.example/uploadform.php";

			System.Net.WebClient wc = new System.Net.WebClient();
			string strParams= "admin=ADMIN_USER&password=ADMIN_PASSWORD";				
			wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
			// ASCII is enough because the body is plain form text, and the Content-Type header
			// above tells the server to parse it as url-encoded fields.
			byte[] bPostData = System.Text.Encoding.ASCII.GetBytes(strParams);
			// UploadData blocks until the server replies. Nothing here catches errors, so a
			// network failure or an HTTP error status reaches the caller as a WebException.
			byte[] bHtmlData = wc.UploadData(URI, "POST", bPostData);
			string sHtml = System.Text.Encoding.ASCII.GetString(bHtmlData);
			sHtml = sHtml.Replace("\n","");			
			
			return true;
		}
	}
}
