using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDCP_Info_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Info_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionallosslessSRNS_RelocSupport != null)
			{
				formatData.BeginIE("losslessSRNS-RelocSupport", IeLosslessSRNS_RelocSupport.GetValueText(ie.OptionallosslessSRNS_RelocSupport));
				IeLosslessSRNS_RelocSupport.FormatIE(ie.OptionallosslessSRNS_RelocSupport, formatData, context);
				formatData.EndIE();
			}
			string fieldValue = string.Empty;
			fieldValue = string.Format("{0}", PDCP_PDU_HeaderTable.Lookup(ie.pdcp_PDU_Header));
			formatData.AddField("pdcp-PDU-Header", fieldValue);
			if (ie.OptionalheaderCompressionInfoList != null)
			{
				formatData.BeginIE("headerCompressionInfoList", IeHeaderCompressionInfoList_r4.GetValueText(ie.OptionalheaderCompressionInfoList));
				IeHeaderCompressionInfoList_r4.FormatIE(ie.OptionalheaderCompressionInfoList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Info_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Info_r4 ie)
		{
			return "PDCP_Info_r4";
		}
	}
}
