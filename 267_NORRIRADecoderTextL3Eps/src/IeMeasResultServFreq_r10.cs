using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasResultServFreq_r10
	{
		public static void FormatIE(this Messages.L3Eps.IeMeasResultServFreq_r10 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("servFreqId-r10", IeServCellIndex_r10.GetValueText(ie.servFreqId_r10));
			IeServCellIndex_r10.FormatIE(ie.servFreqId_r10, formatData, context);
			formatData.EndIE();
			if (ie.OptionalmeasResultSCell_r10 != null)
			{
				formatData.BeginIE("rsrpResultSCell-r10", IeRSRP_Range.GetValueText(ie.OptionalmeasResultSCell_r10.rsrpResultSCell_r10));
				IeRSRP_Range.FormatIE(ie.OptionalmeasResultSCell_r10.rsrpResultSCell_r10, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("rsrqResultSCell-r10", IeRSRQ_Range.GetValueText(ie.OptionalmeasResultSCell_r10.rsrqResultSCell_r10));
				IeRSRQ_Range.FormatIE(ie.OptionalmeasResultSCell_r10.rsrqResultSCell_r10, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmeasResultBestNeighCell_r10 != null)
			{
				formatData.BeginIE("physCellId-r10", IePhysCellId.GetValueText(ie.OptionalmeasResultBestNeighCell_r10.physCellId_r10));
				IePhysCellId.FormatIE(ie.OptionalmeasResultBestNeighCell_r10.physCellId_r10, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("rsrpResultNCell-r10", IeRSRP_Range.GetValueText(ie.OptionalmeasResultBestNeighCell_r10.rsrpResultNCell_r10));
				IeRSRP_Range.FormatIE(ie.OptionalmeasResultBestNeighCell_r10.rsrpResultNCell_r10, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("rsrqResultNCell-r10", IeRSRQ_Range.GetValueText(ie.OptionalmeasResultBestNeighCell_r10.rsrqResultNCell_r10));
				IeRSRQ_Range.FormatIE(ie.OptionalmeasResultBestNeighCell_r10.rsrqResultNCell_r10, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension != null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeMeasResultServFreq_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeMeasResultServFreq_r10 ie)
		{
			return "MeasResultServFreq-r10";
		}
	}
}
