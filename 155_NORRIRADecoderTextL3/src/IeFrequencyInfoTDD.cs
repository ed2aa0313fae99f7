namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyInfoTDD
	{
		public static void FormatIE(this M.L3.IeFrequencyInfoTDD ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("uarfcn-Nt", IeUARFCN.GetValueText(ie.uarfcn_Nt));
				IeUARFCN.FormatIE(ie.uarfcn_Nt, formatData, context);
				formatData.EndIE();
		}

		public static string GetValueText(this M.L3.IeFrequencyInfoTDD ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeFrequencyInfoTDD ie)
		{
			return "FrequencyInfoTDD";
		}
	}
}
