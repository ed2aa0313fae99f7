using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeUE-Positioning-Measurement-v390ext
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_Measurement_v390ext {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_v390ext ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalue_positioning_ReportingQuantity_v390ext != null) {
                formatData.BeginIE("ue-positioning-ReportingQuantity-v390ext", IeUE_Positioning_ReportingQuantity_v390ext.GetValueText(ie.Optionalue_positioning_ReportingQuantity_v390ext));
                IeUE_Positioning_ReportingQuantity_v390ext.FormatIE(ie.Optionalue_positioning_ReportingQuantity_v390ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementValidity != null) {
                formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
                IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_OTDOA_AssistanceData_UEB != null) {
                formatData.BeginIE("ue-positioning-OTDOA-AssistanceData-UEB", IeUE_Positioning_OTDOA_AssistanceData_UEB.GetValueText(ie.Optionalue_positioning_OTDOA_AssistanceData_UEB));
                IeUE_Positioning_OTDOA_AssistanceData_UEB.FormatIE(ie.Optionalue_positioning_OTDOA_AssistanceData_UEB, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_v390ext ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_v390ext ie) {
            return "UE_Positioning_Measurement_v390ext";
        }
    }
}
