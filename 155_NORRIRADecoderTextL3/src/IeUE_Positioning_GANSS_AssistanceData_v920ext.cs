using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AssistanceData_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalganssGenericDataList != null)
            {
                formatData.BeginIE("ganssGenericDataList", IeGANSSGenericDataList_v920ext.GetValueText(ie.OptionalganssGenericDataList));
                IeGANSSGenericDataList_v920ext.FormatIE(ie.OptionalganssGenericDataList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v920ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_v920ext ie)
        {
            return "UE_Positioning_GANSS_AssistanceData_v920ext";
        }
    }
}
