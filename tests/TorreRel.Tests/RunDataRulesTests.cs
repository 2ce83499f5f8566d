/*
 * Unit checks of the static lookups in RunData, InfoLang and InfoRes that need no server or
 * window. Each test sets the text a lookup reads, such as RunData.pRunData, and then checks what
 * the lookup returns. These fields are static and shared, so each test sets every field it depends
 * on itself.
 */
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The lookups and codes the start and login rest on (RunData, InfoLang, InfoRes).</summary>
	public class RunDataRulesTests
	{
		[Fact]
		public void GetRunDataTakesTheFirstLineHoldingTheKey()
		{
			// The first line contains the second line's key inside a longer key. Getting 3 for
			// ChannelColoumn.Url shows that such a match is not taken.
			RunData.pRunData = "AllChannelColoumn.Url=&wz_OperateMethod=6\r\nChannelColoumn.Url=&wz_OperateMethod=3\r\nEmpty.Key=\r\n";

			Assert.Equal("&wz_OperateMethod=3", RunData.GetRunData("ChannelColoumn.Url"));
			Assert.Equal("&wz_OperateMethod=6", RunData.GetRunData("AllChannelColoumn.Url"));
			Assert.Equal("", RunData.GetRunData("Empty.Key"));
			// A key with nothing after = and a key that is absent both give an empty string.
			Assert.Equal("", RunData.GetRunData("Missing.Key"));
			// The line starting with the key is found, and the key cut from it, whatever the case.
			Assert.Equal("&wz_OperateMethod=3", RunData.GetRunData("channelcoloumn.url"));
		}

		[Fact]
		public void GetUserKeyPrefersTheKeyOfTheNumbersPrefix()
		{
			// The user's first four digits pick a prefix from Server.VoIP.List. The user 91019123
			// gets Public.Link.9101 because that key exists.
			RunData.pRunData = "Server.VoIP.List=9100,9101\r\nPublic.Link=http://a/?\r\nPublic.Link.9101=http://b/?\r\n";

			RunData.pUserNo = "91019123";
			Assert.Equal("Public.Link.9101", RunData.GetUserKey("Public.Link"));
			RunData.pUserNo = "91009123";
			Assert.Equal("Public.Link", RunData.GetUserKey("Public.Link"));
			// 9100 is listed but has no key of its own, and 9200 is not listed at all; both fall
			// back to the plain key.
			RunData.pUserNo = "92009123";
			Assert.Equal("Public.Link", RunData.GetUserKey("Public.Link"));
		}

		[Fact]
		public void LanguageAndTextLookups()
		{
			// Values are trimmed. frmLogin.Msg1 does not take the Msg11 line, and frmLogin.Msg2
			// matches the uppercase line but not the one with frmReg. in front of it.
			InfoLang.pInfoLang = "frmLogin.Msg1=  请输入VIP号码. \r\nfrmLogin.Msg11=别的\r\nfrmReg.frmLogin.Msg2=长\r\nFRMLOGIN.MSG2=短\r\n";
			// Sections run from <Name> to </Name>. Channel.Special is found even though the first
			// section's tag ends with the same text.
			InfoRes.pInfoResData = "<Channel.Other.Special>\r\n其它\r\n</Channel.Other.Special>\r\n<Channel.Special>\r\n特色\r\n</Channel.Special>";

			Assert.Equal("请输入VIP号码.", InfoLang.GetResData("frmLogin.Msg1"));
			Assert.Equal("短", InfoLang.GetResData("frmLogin.Msg2"));
			Assert.Equal("", InfoLang.GetResData("frmLogin.Msg3"));
			Assert.Equal("特色", InfoRes.GetChannelSpecial());
			Assert.Equal("其它", InfoRes.GetChannelOtherSpecial());
			// A section absent from the data gives an empty string.
			Assert.Equal("", InfoRes.GetMeetPrompt());
		}

		[Fact]
		public void SavedLoginEncryptionRoundTrips()
		{
			// Encrypted text must differ from its input and decrypt back to it. Text that was
			// never encrypted decrypts to itself, and null gives an empty string.
			foreach (string s in new[] { "91009123", "abc12345", "True", "False" })
			{
				string e = RunData.Encrypt(s);
				Assert.NotEqual(s, e);
				Assert.Equal(s, RunData.Decrypt(e));
			}
			Assert.Equal("plain", RunData.Decrypt("plain"));
			Assert.Equal("", RunData.Decrypt(null));
		}

		[Fact]
		public void RequestCodesWrapThePassword()
		{
			// GetEncryptLink appends the request to pPublicLink, replaces @password with the
			// password wrapped in codes, and adds wz_add.
			RunData.pPublicLink = "http://h/svc.asp?x=1";
			RunData.pUserNo = "91009123";
			RunData.pPassword = "abc12345";

			// The code 2 goes last when the insert position is the password's last index.
			Assert.Equal("http://h/svc.asp?x=1&wz_OperateMethod=3&wz_UserNo=91009123&wz_Password=2abc1234531&wz_add=10782",
				RunData.GetEncryptLink("&wz_OperateMethod=3&wz_UserNo=91009123&wz_Password=@password"));
			Assert.Equal(7, RunData.pInsertPos);

			// Text before the method number is not part of it.
			Assert.Equal("http://h/svc.asp?x=1&wz_Ver=1&wz_OperateMethod=3&wz_Password=2abc1234531&wz_add=10782",
				RunData.GetEncryptLink("&wz_Ver=1&wz_OperateMethod=3&wz_Password=@password"));

			// A different number with a nine-character password gives different codes around the
			// password and a different wz_add.
			RunData.pUserNo = "91009124";
			RunData.pPassword = "abc123456";
			Assert.Equal("http://h/svc.asp?x=1&wz_OperateMethod=3&wz_Password=8ab9c1234567&wz_add=19578",
				RunData.GetEncryptLink("&wz_OperateMethod=3&wz_Password=@password"));

			// Before login no code is added.
			RunData.pPassword = null;
			// Without a password, the request is appended as it is, with nothing added.
			Assert.Equal("http://h/svc.asp?x=1redvipch3.ini", RunData.GetEncryptLink("redvipch3.ini"));
		}
	}
}
