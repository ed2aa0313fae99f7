using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_Measurement_r10
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_Measurement_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-ReportingQuantity", IeUE_Positioning_ReportingQuantity_r8.GetValueText(ie.ue_positioning_ReportingQuantity));
            ie.ue_positioning_ReportingQuantity.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalmeasurementValidity != null)
            {
                formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
                ie.OptionalmeasurementValidity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("reportCriteria", IeUE_Positioning_ReportCriteria_r7.GetValueText(ie.reportCriteria));
            ie.reportCriteria.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalue_positioning_OTDOA_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-AssistanceData", IeUE_Positioning_OTDOA_AssistanceData_r7.GetValueText(ie.Optionalue_positioning_OTDOA_AssistanceData));
                ie.Optionalue_positioning_OTDOA_AssistanceData.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GPS_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-GPS-AssistanceData", IeUE_Positioning_GPS_AssistanceData_r10.GetValueText(ie.Optionalue_positioning_GPS_AssistanceData));
                ie.Optionalue_positioning_GPS_AssistanceData.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GANSS_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-AssistanceData", IeUE_Positioning_GANSS_AssistanceData_r10.GetValueText(ie.Optionalue_positioning_GANSS_AssistanceData));
                ie.Optionalue_positioning_GANSS_AssistanceData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this Messages.L3.IeUE_Positioning_Measurement_r10 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeUE_Positioning_Measurement_r10 ie)
        {
            return "UE_Positioning_Measurement_r10";
        }
    }
}
