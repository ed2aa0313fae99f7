using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeSpeedStateScaleFactors
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSpeedStateScaleFactors ie, FormatData formatData, TextDecoderContext context)
		{
			var subItemText = string.Empty;
			switch( ie.sf_Medium)
			{
				case 0: subItemText = "oDot25"; break;
				case 1: subItemText = "oDot5"; break;
				case 2: subItemText = "oDot75"; break;
				case 3: subItemText = "lDot0"; break;
				default: subItemText = "Value not valid"; break;
			}
			formatData.AddField("SF-Medium", subItemText);
			subItemText = string.Empty;
			switch( ie.sf_High)
			{
				case 0: subItemText = "oDot25"; break;
				case 1: subItemText = "oDot5"; break;
				case 2: subItemText = "oDot75"; break;
				case 3: subItemText = "lDot0"; break;
				default: subItemText = "Value not valid"; break;
			}
			formatData.AddField("SF-High", subItemText);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSpeedStateScaleFactors ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSpeedStateScaleFactors ie)
		{
			return "IeSpeed-State-Scale-Factors";
		}
	}
}
