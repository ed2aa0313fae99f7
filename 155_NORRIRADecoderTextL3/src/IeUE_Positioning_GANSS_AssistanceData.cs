using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GANSS_ReferenceTime != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-ReferenceTime", ie.Optionalue_positioning_GANSS_ReferenceTime.GetValueText());
                ie.Optionalue_positioning_GANSS_ReferenceTime.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssReferencePosition != null)
            {
                formatData.BeginIE("uePositioningGanssReferencePosition", ie.OptionaluePositioningGanssReferencePosition.GetValueText());
                ie.OptionaluePositioningGanssReferencePosition.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssIonosphericModel != null)
            {
                formatData.BeginIE("uePositioningGanssIonosphericModel", ie.OptionaluePositioningGanssIonosphericModel.GetValueText());
                ie.OptionaluePositioningGanssIonosphericModel.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalganssGenericDataList != null)
            {
                formatData.BeginIE("ganssGenericDataList", ie.OptionalganssGenericDataList.GetValueText());
                ie.OptionalganssGenericDataList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData ie)
        {
            return "UE_Positioning_GANSS_AssistanceData";
        }
    }
}
