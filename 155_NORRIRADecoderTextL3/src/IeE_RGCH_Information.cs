using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_RGCH_Information
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("signatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.signatureSequence));
			IeE_HICH_RGCH_SignatureSequence.FormatIE(ie.signatureSequence, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("rg-CombinationIndex", IeE_RGCH_CombinationIndex.GetValueText(ie.rg_CombinationIndex));
			IeE_RGCH_CombinationIndex.FormatIE(ie.rg_CombinationIndex, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RGCH_Information ie)
		{
			return "E_RGCH_Information";
		}
	}
}
