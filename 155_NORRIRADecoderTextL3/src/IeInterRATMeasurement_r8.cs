using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasurement_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.OptionalinterRATMeasurementObjects)
            {
                string Li_label = string.Empty;
                if (0 == ie.OptionalinterRATMeasurementObjects._choice_2)
                {
                    Li_label = "interRATCellInfoList";
                }
                else if (1 == ie.OptionalinterRATMeasurementObjects._choice_2)
                {
                    Li_label = "eutra-FrequencyList";
                }
                else
                {
                    Li_label = "ERROR Unknown choice";
                }
                formatData.AddField("interRATMeasurementObjects", Li_label);

                // Optional:
                if (null != ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList)
                {
                    formatData.BeginIE("interRATCellInfoList", IeInterRATCellInfoList_r6.GetValueText(ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList));
                    IeInterRATCellInfoList_r6.FormatIE(ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList, formatData, context);
                    formatData.EndIE();
                }
                // Optional:
                if (null != ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList)
                {
                    formatData.BeginIE("eutra-FrequencyList", IeEUTRA_FrequencyList.GetValueText(ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList));
                    IeEUTRA_FrequencyList.FormatIE(ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList, formatData, context);
                    formatData.EndIE();
                }
            }
            // Optional:
            if (null != ie.OptionalinterRATMeasQuantity)
            {
                formatData.BeginIE("interRATMeasQuantity", IeInterRATMeasQuantity_r8.GetValueText(ie.OptionalinterRATMeasQuantity));
                IeInterRATMeasQuantity_r8.FormatIE(ie.OptionalinterRATMeasQuantity, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.OptionalinterRATReportingQuantity)
            {
                formatData.BeginIE("interRATReportingQuantity", IeInterRATReportingQuantity_r8.GetValueText(ie.OptionalinterRATReportingQuantity));
                IeInterRATReportingQuantity_r8.FormatIE(ie.OptionalinterRATReportingQuantity, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reportCriteria", IeInterRATReportCriteria.GetValueText(ie.reportCriteria));
            IeInterRATReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();

            // Optional:
            if (null != ie.OptionalidleIntervalInfo)
            {
                formatData.BeginIE("idleIntervalInfo", IeIdleIntervalInfo.GetValueText(ie.OptionalidleIntervalInfo));
                IeIdleIntervalInfo.FormatIE(ie.OptionalidleIntervalInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r8 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r8 ie)
        {
            return "InterRATMeasurement_r8";
        }
    }
}
