using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSTAG_Id_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_Id_r11 ie, FormatData formatData, TextDecoderContext context)
		{
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_Id_r11 ie)
		{
			string valuetext = string.Empty;
			valuetext = string.Format("{0}", ie.STAG_Id_r11);
			return valuetext;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_Id_r11 ie)
		{
			return "STAG_Id_r11";
		}
	}
}
