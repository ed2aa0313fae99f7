#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalintraFreqMeasurementID != null)
			{
				formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
				IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqCellInfoSI_List != null)
			{
				formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
				IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqMeasQuantity != null)
			{
				formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
				IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqMeasQuantity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqReportingQuantityForRACH != null)
			{
				formatData.BeginIE("intraFreqReportingQuantityForRACH", IeIntraFreqReportingQuantityForRACH.GetValueText(ie.OptionalintraFreqReportingQuantityForRACH));
				IeIntraFreqReportingQuantityForRACH.FormatIE(ie.OptionalintraFreqReportingQuantityForRACH, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmaxReportedCellsOnRACH != null)
			{
				string strmaxReportedCellsOnRACH = string.Empty;
				strmaxReportedCellsOnRACH = string.Format("{0}",
				                                          NORRIRA.Decoder.Text.L3.Tables.MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value));
				formatData.AddField("maxReportedCellsOnRACH", strmaxReportedCellsOnRACH);
			}
			if (ie.OptionalreportingInfoForCellDCH != null)
			{
				formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH_LCR_r4.GetValueText(ie.OptionalreportingInfoForCellDCH));
				IeReportingInfoForCellDCH_LCR_r4.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 ie)
		{
			return "IntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4";
		}
	}
}
