using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Periodical or Event triggered measurement reporting information for cell_DCH state.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeReportingInfoForCellDCH_LCR_r4
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("intraFreqReportingQuantity", IeIntraFreqReportingQuantity.GetValueText(ie.intraFreqReportingQuantity));
		ie.intraFreqReportingQuantity.FormatIE(formatData, context);
		formatData.EndIE();
		formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.measurementReportingMode));
		ie.measurementReportingMode.FormatIE(formatData, context);
		formatData.EndIE();
		formatData.BeginIE("reportCriteria", IeCellDCH_ReportCriteria_LCR_r4.GetValueText(ie.reportCriteria));
		ie.reportCriteria.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH_LCR_r4 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH_LCR_r4 ie)
	{
		return "ReportingInfoForCellDCH_LCR_r4";
	}
}

} // NORRIRA.Decoder.Text.L3
