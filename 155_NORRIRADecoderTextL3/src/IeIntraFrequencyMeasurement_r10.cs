using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFrequencyMeasurement_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.OptionalintraFreqCellInfoList)
            {
                formatData.BeginIE("intraFreqCellInfoList", IeIntraFreqCellInfoList_r10.GetValueText(ie.OptionalintraFreqCellInfoList));
                IeIntraFreqCellInfoList_r10.FormatIE(ie.OptionalintraFreqCellInfoList, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalintraFreqCellInfoListOnSecULFreq)
            {
                formatData.BeginIE("intraFreqCellInfoListOnSecULFreq", IeIntraFreqCellInfoListOnSecULFreq.GetValueText(ie.OptionalintraFreqCellInfoListOnSecULFreq));
                IeIntraFreqCellInfoListOnSecULFreq.FormatIE(ie.OptionalintraFreqCellInfoListOnSecULFreq, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalintraFreqMeasQuantity)
            {
                formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
                IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqMeasQuantity, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalintraFreqReportingQuantity)
            {
                formatData.BeginIE("intraFreqReportingQuantity", IeIntraFreqReportingQuantity.GetValueText(ie.OptionalintraFreqReportingQuantity));
                IeIntraFreqReportingQuantity.FormatIE(ie.OptionalintraFreqReportingQuantity, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalmeasurementValidity)
            {
                formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
                IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalreportCriteria)
            {
                formatData.BeginIE("reportCriteria", IeIntraFreqReportCriteria_r9.GetValueText(ie.OptionalreportCriteria));
                IeIntraFreqReportCriteria_r9.FormatIE(ie.OptionalreportCriteria, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasurement_r10 ie)
        {
            return "IntraFrequencyMeasurement_r10";
        }
    }
}
