using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeReportingInfoForCellDCH
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH ie, FormatData formatData, TextDecoderContext context)
		{
	// SEQUENCE
	formatData.BeginIE("intraFreqReportingQuantity", ie.intraFreqReportingQuantity.GetValueText());
	ie.intraFreqReportingQuantity.FormatIE(formatData, context);
	formatData.EndIE();
	// ENUMERATED
	formatData.BeginIE("measurementReportingMode", ie.measurementReportingMode.GetValueText());
	ie.measurementReportingMode.FormatIE(formatData, context);
	formatData.EndIE();
	// CHOICE
	formatData.BeginIE("reportCriteria", ie.reportCriteria.GetValueText());
	ie.reportCriteria.FormatIE(formatData, context);
	formatData.EndIE();

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeReportingInfoForCellDCH ie)
		{
			return "ReportingInfoForCellDCH";
		}
	}
}
