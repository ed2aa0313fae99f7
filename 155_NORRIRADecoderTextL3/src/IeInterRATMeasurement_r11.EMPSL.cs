#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasurement_r11
    {

        /// <summary>
        /// FormatIE for Information Element InterRATMeasurement_r11
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterRATMeasurementObjects != null) 
            {
                string interRATMeasurementObjectsValue = string.Empty;
                if (ie.OptionalinterRATMeasurementObjects._choice_2 == 0)
                {
                    string interRATCellInfoListValue = "interRATCellInfoList";
                    interRATMeasurementObjectsValue = interRATCellInfoListValue;
                }
                else if (ie.OptionalinterRATMeasurementObjects._choice_2 == 1)
                {
                    string eutra_FrequencyListValue = "eutra-FrequencyList";
                    interRATMeasurementObjectsValue = eutra_FrequencyListValue;
                }
                else
                {
                    interRATMeasurementObjectsValue = "ERROR Unknown choice";
                }
                formatData.AddField("interRATMeasurementObjects", interRATMeasurementObjectsValue);
                if (ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList != null) 
                {
                    formatData.BeginIE("interRATCellInfoList", NORRIRA.Decoder.Text.L3.IeInterRATCellInfoList_r6.GetValueText(ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList));
                    NORRIRA.Decoder.Text.L3.IeInterRATCellInfoList_r6.FormatIE(ie.OptionalinterRATMeasurementObjects.OptionalinterRATCellInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList != null) 
                {
                    formatData.BeginIE("eutra-FrequencyList", NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyList_r11.GetValueText(ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList));
                    NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyList_r11.FormatIE(ie.OptionalinterRATMeasurementObjects.Optionaleutra_FrequencyList, formatData, context);
                    formatData.EndIE();
                }
           }
            if (ie.OptionalinterRATMeasQuantity != null) 
            {
                formatData.BeginIE("interRATMeasQuantity", NORRIRA.Decoder.Text.L3.IeInterRATMeasQuantity_r8.GetValueText(ie.OptionalinterRATMeasQuantity));
                NORRIRA.Decoder.Text.L3.IeInterRATMeasQuantity_r8.FormatIE(ie.OptionalinterRATMeasQuantity, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRATReportingQuantity != null) 
            {
                formatData.BeginIE("interRATReportingQuantity", NORRIRA.Decoder.Text.L3.IeInterRATReportingQuantity_r8.GetValueText(ie.OptionalinterRATReportingQuantity));
                NORRIRA.Decoder.Text.L3.IeInterRATReportingQuantity_r8.FormatIE(ie.OptionalinterRATReportingQuantity, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reportCriteria", NORRIRA.Decoder.Text.L3.IeInterRATReportCriteria.GetValueText(ie.reportCriteria));
            NORRIRA.Decoder.Text.L3.IeInterRATReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();
            if (ie.OptionalidleIntervalInfo != null) 
            {
                formatData.BeginIE("idleIntervalInfo", NORRIRA.Decoder.Text.L3.IeIdleIntervalInfo.GetValueText(ie.OptionalidleIntervalInfo));
                NORRIRA.Decoder.Text.L3.IeIdleIntervalInfo.FormatIE(ie.OptionalidleIntervalInfo, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element InterRATMeasurement_r11
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r11 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeInterRATMeasurement_r11
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurement_r11 ie)
        {
            return "InterRATMeasurement_r11";
        }
    }
}
#pragma warning restore 219
