namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePICH_ForHSDPASupportedPaging
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("hsdpa-AssociatedPichInfo", IePICH_Info.GetValueText(ie.hsdpa_AssociatedPichInfo));
					IePICH_Info.FormatIE(ie.hsdpa_AssociatedPichInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField("hs-pdschChannelisationCode", ie.hs_pdschChannelisationCode);
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging ie)
		{
			return "PICH_ForHSDPASupportedPaging";
		}
	}
}
