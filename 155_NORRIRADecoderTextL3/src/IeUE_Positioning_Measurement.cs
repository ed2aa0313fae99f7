using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_Measurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-ReportingQuantity", NORRIRA.Decoder.Text.L3.IeUE_Positioning_ReportingQuantity.GetValueText(ie.ue_positioning_ReportingQuantity));
            NORRIRA.Decoder.Text.L3.IeUE_Positioning_ReportingQuantity.FormatIE(ie.ue_positioning_ReportingQuantity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("reportCriteria", NORRIRA.Decoder.Text.L3.IeUE_Positioning_ReportCriteria.GetValueText(ie.reportCriteria));
            NORRIRA.Decoder.Text.L3.IeUE_Positioning_ReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();
            if ((object)ie.Optionalue_positioning_OTDOA_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-AssistanceData", NORRIRA.Decoder.Text.L3.IeUE_Positioning_OTDOA_AssistanceData.GetValueText(ie.Optionalue_positioning_OTDOA_AssistanceData));
                NORRIRA.Decoder.Text.L3.IeUE_Positioning_OTDOA_AssistanceData.FormatIE(ie.Optionalue_positioning_OTDOA_AssistanceData, formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalue_positioning_GPS_AssistanceData != null)
            {
                formatData.BeginIE("ue-positioning-GPS-AssistanceData", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AssistanceData.GetValueText(ie.Optionalue_positioning_GPS_AssistanceData));
                NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AssistanceData.FormatIE(ie.Optionalue_positioning_GPS_AssistanceData, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement ie)
        {
            return "UE_Positioning_Measurement";
        }
    }
}
