namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRF_Parameters_v1020
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1020 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.BeginIE(StringTable.Get("", 54040), IeSupportedBandCombination_r10.GetValueText(ie.supportedBandCombination_r10));
			IeSupportedBandCombination_r10.FormatIE(ie.supportedBandCombination_r10, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1020 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1020 ie)
		{
			return StringTable.Get("", 7289);
		}
	}
}
