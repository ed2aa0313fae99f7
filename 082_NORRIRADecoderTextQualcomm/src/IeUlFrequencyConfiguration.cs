using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlFrequencyConfiguration
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlFrequencyConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			string value = string.Empty;
			value = string.Format("[0x{0:X}]", ConfigurationBitTable.Lookup(ie.CellFrequencyPresent));
			formatData.AddField("CellFrequencyPresent", value);
			if (ie.OptionalCellFrequency.HasValue)
			{
				formatData.AddField("OptionalCellFrequency", ie.OptionalCellFrequency);
			}
			formatData.AddField("Bandwidth", ie.Bandwidth);
			string value2 = string.Empty;
			value2 = string.Format("[0x{0:X}]", PresentBitTable.Lookup(ie.AdditionalSpectrumEmissionPresent));
			formatData.AddField("OptionalAdditionalSpectrumEmission", value2);
			if (ie.OptionalAdditionalSpectrumEmission.HasValue)
			{
				formatData.AddField("OptionalAdditionalSpectrumEmission", ie.OptionalAdditionalSpectrumEmission);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlFrequencyConfiguration ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlFrequencyConfiguration ie)
		{
			return "IE UL Frequency Configuration";
		}
	}
}
