using System;
namespace BRITETO.Printer.Example
{
	/// <summary>
	/// Plays the rest of the program: reads the handshake labels and a settings message, then
	/// assigns the language-file state and one caption and reads them back.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			Console.WriteLine("Handshake labels:");
			foreach (string label in new[]
			{
				GlobalLangVar.SLang_Handshaking_CTS, GlobalLangVar.SLang_Handshaking_XOFF,
				GlobalLangVar.SLang_Handshaking_RTS, GlobalLangVar.SLang_Handshaking_CTS_2,
				GlobalLangVar.SLang_Handshaking_RTS_CTS, GlobalLangVar.SLang_Handshaking_DTR_DSR,
				GlobalLangVar.SLang_Handshaking_XON_XOFF,
			})
			{
				Console.WriteLine("  " + label);
			}
			Console.WriteLine("Settings message: " + GlobalLangVar.SCmn_ResourceMine_SetOKRestaring);

			GlobalLangVar.LangDllFile = "Lang.dll";
			GlobalLangVar.LangDllHLoadIs = true;
			if (args.Length > 0)
			{
				GlobalLangVar.SLang_Pos_00010001_11 = args[0];
			}
			Console.WriteLine("LangDllFile: " + GlobalLangVar.LangDllFile);
			Console.WriteLine("LangDllHLoadIs: " + GlobalLangVar.LangDllHLoadIs);
			Console.WriteLine("SLang_Pos_00010001_11: \"" + GlobalLangVar.SLang_Pos_00010001_11 + "\"");
		}
	}
}
