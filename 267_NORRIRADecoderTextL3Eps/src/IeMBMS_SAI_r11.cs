using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeMBMS_SAI_r11
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_r11 ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_r11 ie)
		{
			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.MBMS_SAI_r11);
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_r11 ie)
		{
			return "IeMBMS-SAI-r11";
		}
	}
}
