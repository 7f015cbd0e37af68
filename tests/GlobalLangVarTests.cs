using System.Linq;
using System.Reflection;
using Xunit;
namespace BRITETO.Printer.Tests
{
	public class GlobalLangVarTests
	{
		/// <summary>
		/// The seven handshake labels keep their built-in text, and the underscore, MODE_ and
		/// slash spellings stay distinct strings.
		/// </summary>
		[Fact]
		public void HandshakeLabelsHaveTheirBuiltInText()
		{
			Assert.Equal("RTS_CTS", GlobalLangVar.SLang_Handshaking_CTS);
			Assert.Equal("XON_XOFF", GlobalLangVar.SLang_Handshaking_XOFF);
			Assert.Equal("MODE_RTS", GlobalLangVar.SLang_Handshaking_RTS);
			Assert.Equal("MODE_CTS", GlobalLangVar.SLang_Handshaking_CTS_2);
			Assert.Equal("MODE_RTS_CTS", GlobalLangVar.SLang_Handshaking_RTS_CTS);
			Assert.Equal("DTR/DSR", GlobalLangVar.SLang_Handshaking_DTR_DSR);
			Assert.Equal("XON/XOFF", GlobalLangVar.SLang_Handshaking_XON_XOFF);
		}

		/// <summary>
		/// The eleven settings messages read exactly as written; the two "restarting" ones hold
		/// a full-width comma (U+FF0C), which a wrong source encoding would lose.
		/// </summary>
		[Fact]
		public void SettingsMessagesReadExactlyAsWritten()
		{
			Assert.Equal("Settings success", GlobalLangVar.SCmn_ResourceMine_SettingsSuccess);
			Assert.Equal("Saving setting OK.", GlobalLangVar.SCmn_ResourceMine_SavingSettingOK);
			Assert.Equal("Set OK\uFF0Crestarting). ", GlobalLangVar.SCmn_ResourceMine_SetOKRestaring);
			Assert.Equal("Settings failure", GlobalLangVar.SCmn_ResourceMine_SettingsFailure);
			Assert.Equal("Please wait for restarting.", GlobalLangVar.SCmn_ResourceMine_WaitForRestaring);
			Assert.Equal("Invalid IP.", GlobalLangVar.SCmn_ResourceMine_InvalidIP);
			Assert.Equal("Invalid subnet.", GlobalLangVar.SCmn_ResourceMine_InvalidSubnet);
			Assert.Equal("Invalid gateway.", GlobalLangVar.SCmn_ResourceMine_InvalidGateway);
			Assert.Equal("Password can not be empty.", GlobalLangVar.SCmn_ResourceMine_PWDLenErr);
			Assert.Equal("Restore factory settings success.", GlobalLangVar.SCmn_ResourceMine_RestoreFactorySetting);
			Assert.Equal("Restore OK\uFF0Crestarting).", GlobalLangVar.SCmn_ResourceMine_RestoreOKRestaring);
		}

		/// <summary>
		/// Every other public static string field reads "" (not null) until a caller assigns
		/// it, and then reads what was assigned.
		/// </summary>
		[Fact]
		public void CaptionsReadEmptyUntilAssigned()
		{
			var captions = typeof(GlobalLangVar).GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.FieldType == typeof(string)
					&& !f.Name.StartsWith("SLang_Handshaking_") && !f.Name.StartsWith("SCmn_ResourceMine_"))
				.ToList();
			Assert.NotEmpty(captions);
			Assert.All(captions, f => Assert.Equal("", (string)f.GetValue(null)));

			GlobalLangVar.SLang_Pos_Ip = "IP address";
			try
			{
				Assert.Equal("IP address", GlobalLangVar.SLang_Pos_Ip);
				Assert.Equal("", GlobalLangVar.SLang_Pos_Ip2);
			}
			finally
			{
				GlobalLangVar.SLang_Pos_Ip = "";
			}
		}

		/// <summary>
		/// LangDllFile reads "" and LangDllHLoadIs false until set; setting one leaves the
		/// other as it was.
		/// </summary>
		[Fact]
		public void LanguageFileStateFieldsAreIndependent()
		{
			Assert.Equal("", GlobalLangVar.LangDllFile);
			Assert.False(GlobalLangVar.LangDllHLoadIs);
			try
			{
				GlobalLangVar.LangDllFile = "Lang.dll";
				Assert.False(GlobalLangVar.LangDllHLoadIs);
				GlobalLangVar.LangDllHLoadIs = true;
				Assert.Equal("Lang.dll", GlobalLangVar.LangDllFile);
			}
			finally
			{
				GlobalLangVar.LangDllFile = "";
				GlobalLangVar.LangDllHLoadIs = false;
			}
		}
	}
}
