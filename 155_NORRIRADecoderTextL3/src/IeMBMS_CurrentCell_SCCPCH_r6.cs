using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_CurrentCell_SCCPCH_r6
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CurrentCell_SCCPCH_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = MBMS-CurrentCell-SCCPCH Sequence

			// N1 / sccpchIdentity
			if (ie.OptionalsccpchIdentity != null)
			{
				formatData.BeginIE("sccpchIdentity", IeMBMS_SCCPCHIdentity.GetValueText(ie.OptionalsccpchIdentity));
				IeMBMS_SCCPCHIdentity.FormatIE(ie.OptionalsccpchIdentity, formatData, context);
				formatData.EndIE();
			}

			// N1 / secondaryCCPCH-Info
			formatData.BeginIE("secondaryCCPCH-Info", IeMBMS_CommonPhyChIdentity.GetValueText(ie.secondaryCCPCH_Info));
			IeMBMS_CommonPhyChIdentity.FormatIE(ie.secondaryCCPCH_Info, formatData, context);
			formatData.EndIE();

			// N1 / softComb-TimingOffset
			if (ie.OptionalsoftComb_TimingOffset != null)
			{
				string IeTableLookup_56 = string.Empty;
				IeTableLookup_56 = string.Format("{0}", MBMS_SoftComb_TimingOffsetTable.Lookup(ie.OptionalsoftComb_TimingOffset.Value));
				formatData.AddField("softComb-TimingOffset", IeTableLookup_56);
			}

			// N1 / transpCh-InfoCommonForAllTrCh
			if (ie.OptionaltranspCh_InfoCommonForAllTrCh != null)
			{
				formatData.BeginIE("transpCh-InfoCommonForAllTrCh", IeMBMS_CommonCCTrChIdentity.GetValueText(ie.OptionaltranspCh_InfoCommonForAllTrCh));
				IeMBMS_CommonCCTrChIdentity.FormatIE(ie.OptionaltranspCh_InfoCommonForAllTrCh, formatData, context);
				formatData.EndIE();
			}

			// N1 / transpCHInformation
			formatData.BeginIE("transpCHInformation", IeMBMS_TrCHInformation_CurrList.GetValueText(ie.transpCHInformation));
			IeMBMS_TrCHInformation_CurrList.FormatIE(ie.transpCHInformation, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CurrentCell_SCCPCH_r6 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CurrentCell_SCCPCH_r6 ie)
		{
			return "MBMS_CurrentCell_SCCPCH_r6";
		}
	}
}
