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
	public static class IeIntraFrequencyMeasurement_r7
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r7 ie, FormatData formatData, TextDecoderContext context)
		{
if(ie.OptionalintraFreqCellInfoList!=null)
{
	// CHOICE
	formatData.BeginIE("intraFreqCellInfoList", ie.OptionalintraFreqCellInfoList.GetValueText());
	ie.OptionalintraFreqCellInfoList.FormatIE(formatData, context);
	formatData.EndIE();
}
if(ie.OptionalintraFreqMeasQuantity!=null)
{
	// CHOICE
	formatData.BeginIE("intraFreqMeasQuantity", ie.OptionalintraFreqMeasQuantity.GetValueText());
	ie.OptionalintraFreqMeasQuantity.FormatIE(formatData, context);
	formatData.EndIE();
}
if(ie.OptionalintraFreqReportingQuantity!=null)
{
	// SEQUENCE
	formatData.BeginIE("intraFreqReportingQuantity", ie.OptionalintraFreqReportingQuantity.GetValueText());
	ie.OptionalintraFreqReportingQuantity.FormatIE(formatData, context);
	formatData.EndIE();
}
if(ie.OptionalmeasurementValidity!=null)
{
	// ENUMERATED
	formatData.BeginIE("measurementValidity", ie.OptionalmeasurementValidity.GetValueText());
	ie.OptionalmeasurementValidity.FormatIE(formatData, context);
	formatData.EndIE();
}
if(ie.OptionalreportCriteria!=null)
{
	// SEQUENCE
	formatData.BeginIE("reportCriteria", ie.OptionalreportCriteria.GetValueText());
	ie.OptionalreportCriteria.FormatIE(formatData, context);
	formatData.EndIE();
}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r7 ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r7 ie)
		{
			return "IntraFrequencyMeasurement_r7";
		}
	}
}
