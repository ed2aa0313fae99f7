using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// UE Positioning GPS Acquisition Assistance
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_AcquisitionAssistance_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
            {
                formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty));
                IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AcquisitionAssistance_v770ext ie)
        {
            return "UE_Positioning_GPS_AcquisitionAssistance_v770ext";
        }
    }
}
