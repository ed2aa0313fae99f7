namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Last_BASP_Changed_Slot", ie.LastBASPChangedSlot);
			formatData.AddField("BASP_Pred", ie.BASPPred);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo ie)
		{
			return "BASP";
		}
	}
}
