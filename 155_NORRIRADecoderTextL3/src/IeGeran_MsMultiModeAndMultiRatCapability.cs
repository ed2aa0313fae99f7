using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGeran_MsMultiModeAndMultiRatCapability
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMultiModeAndMultiRatCapability ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Support of GERAN A/Gb", string.Format("({0}) {1}", ie.supportOfGeranAGb, supportedTable.Lookup(ie.supportOfGeranAGb)));
			formatData.AddField("Support of Multi-Carrier", string.Format("({0}) {1}", ie.supportMultiCarrier, supportedTable.Lookup(ie.supportMultiCarrier)));
			formatData.AddField("Support of UMTS FDD", string.Format("({0}) {1}", ie.supportUmtsFdd, supportedTable.Lookup(ie.supportUmtsFdd)));
			formatData.AddField("Support of UMTS 1.28 Mcps TDD", string.Format("({0}) {1}", ie.supportUmts128McpsTdd, supportedTable.Lookup(ie.supportUmts128McpsTdd)));
			formatData.AddField("Support of UMTS 3.84 Mcps TDD", string.Format("({0}) {1}", ie.supportUmts384McpsTdd, supportedTable.Lookup(ie.supportUmts384McpsTdd)));
			formatData.AddField("Support of CDMA2000", string.Format("({0}) {1}", ie.supportCdma2000, supportedTable.Lookup(ie.supportCdma2000)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMultiModeAndMultiRatCapability ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsMultiModeAndMultiRatCapability ie)
		{
			return "MS Multi-Mode and Multi-RAT Capability";
		}
	}
}
