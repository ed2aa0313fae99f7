namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AssistanceData_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GANSS_ReferenceTime != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-ReferenceTime", IeUE_Positioning_GANSS_ReferenceTime.GetValueText(ie.Optionalue_positioning_GANSS_ReferenceTime));
                IeUE_Positioning_GANSS_ReferenceTime.FormatIE(ie.Optionalue_positioning_GANSS_ReferenceTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssReferencePosition != null)
            {
                formatData.BeginIE("uePositioningGanssReferencePosition", IeReferenceLocationGANSS.GetValueText(ie.OptionaluePositioningGanssReferencePosition));
                IeReferenceLocationGANSS.FormatIE(ie.OptionaluePositioningGanssReferencePosition, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssIonosphericModel != null)
            {
                formatData.BeginIE("uePositioningGanssIonosphericModel", IeUE_Positioning_GANSS_IonosphericModel.GetValueText(ie.OptionaluePositioningGanssIonosphericModel));
                IeUE_Positioning_GANSS_IonosphericModel.FormatIE(ie.OptionaluePositioningGanssIonosphericModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssAddIonoModel != null)
            {
                formatData.BeginIE("uePositioningGanssAddIonoModel", IeUE_Positioning_GANSS_AddIonoModel.GetValueText(ie.OptionaluePositioningGanssAddIonoModel));
                IeUE_Positioning_GANSS_AddIonoModel.FormatIE(ie.OptionaluePositioningGanssAddIonoModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssEarthOrientationPara != null)
            {
                formatData.BeginIE("uePositioningGanssEarthOrientationPara", IeUE_Positioning_GANSS_EarthOrientPara.GetValueText(ie.OptionaluePositioningGanssEarthOrientationPara));
                IeUE_Positioning_GANSS_EarthOrientPara.FormatIE(ie.OptionaluePositioningGanssEarthOrientationPara, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalganssGenericDataList != null)
            {
                formatData.BeginIE("ganssGenericDataList", IeGANSSGenericDataList_r8.GetValueText(ie.OptionalganssGenericDataList));
                IeGANSSGenericDataList_r8.FormatIE(ie.OptionalganssGenericDataList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r8 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_r8 ie)
        {
            return "UE_Positioning_GANSS_AssistanceData_r8";
        }
    }
}
