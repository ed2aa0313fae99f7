using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_AssistanceData_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v920ext ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GPS_DGPS_Corrections != null)
            {
                formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", IeUE_Positioning_GPS_DGPS_Corrections_v920ext.GetValueText(ie.Optionalue_positioning_GPS_DGPS_Corrections));

                IeUE_Positioning_GPS_DGPS_Corrections_v920ext.FormatIE(ie.Optionalue_positioning_GPS_DGPS_Corrections, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v920ext ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_v920ext ie)
        {
            return "UE_Positioning_GPS_AssistanceData_v920ext";

        }
    }
}
