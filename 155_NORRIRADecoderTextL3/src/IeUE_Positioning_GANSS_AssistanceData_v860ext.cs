using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AssistanceData_v860ext 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluePositioningGanssAddIonoModel != null)
            {
                formatData.BeginIE("uePositioningGanssAddIonoModel", Text.L3.IeUE_Positioning_GANSS_AddIonoModel.GetValueText(ie.OptionaluePositioningGanssAddIonoModel));
                Text.L3.IeUE_Positioning_GANSS_AddIonoModel.FormatIE(ie.OptionaluePositioningGanssAddIonoModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGanssEarthOrientationPara != null)
            {
                formatData.BeginIE("uePositioningGanssEarthOrientationPara", Text.L3.IeUE_Positioning_GANSS_EarthOrientPara.GetValueText(ie.OptionaluePositioningGanssEarthOrientationPara));
                Text.L3.IeUE_Positioning_GANSS_EarthOrientPara.FormatIE(ie.OptionaluePositioningGanssEarthOrientationPara, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalganssGenericDataList != null)
            {
                formatData.BeginIE("ganssGenericDataList", Text.L3.IeGANSSGenericDataList_v860ext.GetValueText(ie.OptionalganssGenericDataList));
                Text.L3.IeGANSSGenericDataList_v860ext.FormatIE(ie.OptionalganssGenericDataList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v860ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v860ext ie)
        {
            return "UE_Positioning_GANSS_AssistanceData_v860ext";
        }
    }
}
