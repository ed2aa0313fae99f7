using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeOTDOA_PositioningCapabilities_r10
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeOTDOA_PositioningCapabilities_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("Mandatory supportForUE_AssistedOTDOA", IeDummyIE.GetValueText(ie.otdoa_UE_Assisted_r10));
			IeDummyIE.FormatIE(ie.otdoa_UE_Assisted_r10, formatData, context);
			formatData.EndIE();
			if(ie.OptionalinterFreqRSTD_Measurement_r10 != null)
			{
				formatData.BeginIE("Optional supportForInterFreqRSTD-Meas", IeDummyIE.GetValueText(ie.OptionalinterFreqRSTD_Measurement_r10));
				IeDummyIE.FormatIE(ie.OptionalinterFreqRSTD_Measurement_r10, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeOTDOA_PositioningCapabilities_r10 ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeOTDOA_PositioningCapabilities_r10 ie)
		{
			return "IeOTDOA-PositioningCapabilities-r10";
		}
	}
}
