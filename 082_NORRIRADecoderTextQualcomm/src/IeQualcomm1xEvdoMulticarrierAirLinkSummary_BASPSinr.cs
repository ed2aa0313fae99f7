namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr ie)
		{
			string text = string.Empty;
			text = string.Format ("{0} ({1})", ie.BASPSinr_raw, ie.BASPSinr_dB_x100 / 100.0);
			return text;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr ie)
		{
			return "BASPSinr";
		}
	}
}
