using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeT_Reselection
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeT_Reselection ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeT_Reselection ie)
		{
			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.T_Reselection);
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeT_Reselection ie)
		{
			return "IeT-Reselection";
		}
	}
}
