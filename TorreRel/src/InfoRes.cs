/*
 * Stores one text block in a static field and returns the text found between a start tag and its
 * end tag. GetInfoResource does the cutting. Each named getter passes it one fixed tag pair, such
 * as <Meeting.Prompt> and </Meeting.Prompt>, and returns its result unchanged. Until pInfoResData
 * or its backing field is assigned a non-empty block, every getter returns an empty string.
 */
using System;

namespace TorreRel
{
	/// <summary>
	/// Process all information special re-write for language.
	/// </summary>
	public class InfoRes
	{
		/// <summary>
		/// Backing store for pInfoResData; being public, it can also be written directly.
		/// </summary>
		public static string _infoResData;

		public InfoRes()
		{

		}

		/// <summary>
		/// Slices from the first occurrence of strKey1 to the first occurrence of strKey2, then
		/// strips the tags and the outer whitespace.
		/// </summary>
		public static string GetInfoResource(string strKey1, string strKey2)
		{
			if (pInfoResData == null || pInfoResData == "") 
			{ 
				return ""; 
			}

			//Get query information.
			int nBegin = pInfoResData.IndexOf(strKey1);
			int nEnd   = pInfoResData.IndexOf(strKey2);
			// nBegin is at least 0 here, so a missing end tag (-1) also fails nEnd < nBegin; one
			// test covers missing tags and an end tag placed before the start tag.
			if (nBegin == -1 || nEnd < nBegin) { return ""; }

			//Get special introduce.
			int length = nEnd - nBegin;
			// The slice keeps the start tag and stops just before the end tag, e.g. "x<A>\n hi
			// \n</A>" gives nBegin 1, nEnd 10 and the slice "<A>\n hi \n", which the next steps
			// turn into "hi".
			string result = pInfoResData.Substring(nBegin,length);
			// Every copy of strKey1 inside the slice is removed, so a repeated start tag vanishes
			// from the result too.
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

		public static string GetMeetPrompt()
		{
			string strKey1 = "<Meeting.Prompt>";
			string strKey2 = "</Meeting.Prompt>";

			// Each getter like this only supplies its tag pair, and the tags must match the data
			// exactly because IndexOf is case-sensitive.
			return GetInfoResource(strKey1, strKey2); 
		}

		public static string GetRedVIPHelp()
		{
			string strKey1 = "<RedVIP.Help>";
			string strKey2 = "</RedVIP.Help>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelPrompt()
		{
			string strKey1 = "<Voice.Lisence>";
			string strKey2 = "</Voice.Lisence>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetSMSNotifyPrompt()
		{
			string strKey1 = "<SMS.Notify>";
			string strKey2 = "</SMS.Notify>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetMobileBindPrompt()
		{
			string strKey1 = "<Mobile.Bind>";
			string strKey2 = "</Mobile.Bind>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetCallTransferPrompt()
		{ 
			string strKey1 = "<Call.Transfer>";
			string strKey2 = "</Call.Transfer>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetSetPasswordPrompt()
		{
			string strKey1 = "<Set.Password>";
			string strKey2 = "</Set.Password>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetPhoneRechargePrompt()
		{
			string strKey1 = "<Phone.Recharge>";
			string strKey2 = "</Phone.Recharge>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelIntroduce()
		{
			string strKey1 = "<Channel.Introduce>";
			string strKey2 = "</Channel.Introduce>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelSpecial()
		{
			string strKey1 = "<Channel.Special>";
			string strKey2 = "</Channel.Special>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelTrait()
		{
			string strKey1 = "<Channel.Trait>";
			string strKey2 = "</Channel.Trait>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelOtherSpecial()
		{
			string strKey1 = "<Channel.Other.Special>";
			string strKey2 = "</Channel.Other.Special>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelAboutUS()
		{
			string strKey1 = "<Channel.About.US>";
			string strKey2 = "</Channel.About.US>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelApply()
		{
			string strKey1 = "<Channel.Apply>";
			string strKey2 = "</Channel.Apply>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelSMSSend()
		{
			string strKey1 = "<Channel.SMS.Send>";
			string strKey2 = "</Channel.SMS.Send>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string CheapnessCall()
		{
			string strKey1 = "<Cheapness.Call>";
			string strKey2 = "</Cheapness.Call>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetChannelPlayEach()
		{
			string strKey1 = "<Channel.Play.Each>";
			string strKey2 = "</Channel.Play.Each>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetAccountTransfer()
		{
			string strKey1 = "<AccountTransfer>";
			string strKey2 = "</AccountTransfer>";

			return GetInfoResource(strKey1, strKey2);
		}

		public static string GetRegisterPrompt()
		{
			string strKey1 = "<Register.SMS.Validate>";
			string strKey2 = "</Register.SMS.Validate>";

			return GetInfoResource(strKey1, strKey2);
		}

		/// <summary>
		/// Message.
		/// </summary>
		public static string pInfoResData
		{
			// Replaces the whole block, and later getter calls search the new text.
			set
			{
				InfoRes._infoResData = value;
			}
			get
			{
				return InfoRes._infoResData;
			}
		}
	}
}
