using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGeran_MsMeasurementCapability
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(ie.valuePart.GetName(), ie.valuePart.GetValueText());
			ie.valuePart.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMeasurementCapability ie)
		{
			return "MS Measurement Capability";
		}
	}
}
