using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("satelliteInformationList", IeGANSSSatelliteInformationList_va40ext.GetValueText(ie.satelliteInformationList));
            IeGANSSSatelliteInformationList_va40ext.FormatIE(ie.satelliteInformationList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext ie)
        {
            return "UE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext";
        }
    }
}
