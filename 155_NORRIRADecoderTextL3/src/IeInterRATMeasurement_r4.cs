using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasurement_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.OptionalinterRATCellInfoList)
            {
                formatData.BeginIE("interRATCellInfoList", IeInterRATCellInfoList_r4.GetValueText(ie.OptionalinterRATCellInfoList));
                IeInterRATCellInfoList_r4.FormatIE(ie.OptionalinterRATCellInfoList, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalinterRATMeasQuantity)
            {
                formatData.BeginIE("interRATMeasQuantity", IeInterRATMeasQuantity.GetValueText(ie.OptionalinterRATMeasQuantity));
                IeInterRATMeasQuantity.FormatIE(ie.OptionalinterRATMeasQuantity, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalinterRATReportingQuantity)
            {
                formatData.BeginIE("interRATReportingQuantity", IeInterRATReportingQuantity.GetValueText(ie.OptionalinterRATReportingQuantity));
                IeInterRATReportingQuantity.FormatIE(ie.OptionalinterRATReportingQuantity, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reportCriteria", IeInterRATReportCriteria.GetValueText(ie.reportCriteria));
            IeInterRATReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r4 ie)
        {
            return "InterRATMeasurement_r4";
        }
    }
}
