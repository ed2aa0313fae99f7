using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_4_v4b0ext 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v4b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext != null)
            {
                formatData.BeginIE("ue-Positioning-OTDOA-AssistanceData-r4ext", Text.L3.IeUE_Positioning_OTDOA_AssistanceData_r4ext.GetValueText(ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext));
                Text.L3.IeUE_Positioning_OTDOA_AssistanceData_r4ext.FormatIE(ie.Optionalue_Positioning_OTDOA_AssistanceData_r4ext, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v4b0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v4b0ext ie)
        {
            return "SysInfoType15_4_v4b0ext";
        }
    }
}
