#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_DGPS_Corrections_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_v920ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    formatData.BeginIE("dgps-CorrectionSatInfoList", NORRIRA.Decoder.Text.L3.IeDGPS_CorrectionSatInfoList_v920ext.GetValueText(ie.dgps_CorrectionSatInfoList));
    NORRIRA.Decoder.Text.L3.IeDGPS_CorrectionSatInfoList_v920ext.FormatIE(ie.dgps_CorrectionSatInfoList, formatData, context);
    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_v920ext ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_v920ext ie)
        {
            return "UE_Positioning_GPS_DGPS_Corrections_v920ext";
        }
    }
}
#pragma warning restore 1591
