using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_3bis_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_va40ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionalue_Positioning_GANSS_Almanac != null)
            {
                formatData.BeginIE("ue-Positioning-GANSS-Almanac", ie.Optionalue_Positioning_GANSS_Almanac.GetValueText());
                {
                    ie.Optionalue_Positioning_GANSS_Almanac.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.Optionalue_positioning_GANSS_TimeModels != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-TimeModels", ie.Optionalue_positioning_GANSS_TimeModels.GetValueText());
                {
                    ie.Optionalue_positioning_GANSS_TimeModels.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_va40ext_IEs ie)
        {
            return "SysInfoType15_3bis_va40ext_IEs";
        }
    }
}
