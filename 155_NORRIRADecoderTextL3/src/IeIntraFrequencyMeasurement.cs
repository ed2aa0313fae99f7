using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFrequencyMeasurement
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			#region Optional IntraFrequencyMeasurement.intraFreqCellInfoList
			bool bOptional_intraFreqCellInfoList = ie.OptionalintraFreqCellInfoList != null;
			if ( bOptional_intraFreqCellInfoList )
			{
				formatData.BeginIE("intraFreqCellInfoList", IeIntraFreqCellInfoList.GetValueText(ie.OptionalintraFreqCellInfoList));
				IeIntraFreqCellInfoList.FormatIE(ie.OptionalintraFreqCellInfoList, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional IntraFrequencyMeasurement.intraFreqMeasQuantity
			bool bOptional_intraFreqMeasQuantity = ie.OptionalintraFreqMeasQuantity != null;
			if ( bOptional_intraFreqMeasQuantity )
			{
				formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
				IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqMeasQuantity, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional IntraFrequencyMeasurement.intraFreqReportingQuantity
			bool bOptional_intraFreqReportingQuantity = ie.OptionalintraFreqReportingQuantity != null;
			if ( bOptional_intraFreqReportingQuantity )
			{
				formatData.BeginIE("intraFreqReportingQuantity", IeIntraFreqReportingQuantity.GetValueText(ie.OptionalintraFreqReportingQuantity));
				IeIntraFreqReportingQuantity.FormatIE(ie.OptionalintraFreqReportingQuantity, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional IntraFrequencyMeasurement.measurementValidity
			bool bOptional_measurementValidity = ie.OptionalmeasurementValidity != null;
			if ( bOptional_measurementValidity )
			{
				formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
				IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
				formatData.EndIE();
			}
			#endregion
			#region Optional IntraFrequencyMeasurement.reportCriteria
			bool bOptional_reportCriteria = ie.OptionalreportCriteria != null;
			if ( bOptional_reportCriteria )
			{
				formatData.BeginIE("reportCriteria", IeIntraFreqReportCriteria.GetValueText(ie.OptionalreportCriteria));
				IeIntraFreqReportCriteria.FormatIE(ie.OptionalreportCriteria, formatData, context);
				formatData.EndIE();
			}
			#endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement ie)
        {
            return "IntraFrequencyMeasurement";
        }
	}
}
