using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_3bis
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GANSS_Almanac != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-Almanac", IeUE_Positioning_GANSS_Almanac.GetValueText(ie.Optionalue_positioning_GANSS_Almanac));
                ie.Optionalue_positioning_GANSS_Almanac.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GANSS_TimeModels != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-TimeModels", IeUE_Positioning_GANSS_TimeModels.GetValueText(ie.Optionalue_positioning_GANSS_TimeModels));
                ie.Optionalue_positioning_GANSS_TimeModels.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_GANSS_UTC_Model != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-UTC-Model", IeUE_Positioning_GANSS_UTCModel.GetValueText(ie.Optionalue_positioning_GANSS_UTC_Model));
                ie.Optionalue_positioning_GANSS_UTC_Model.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv860NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-3bis-v860ext", IeSysInfoType15_3bis_v860ext_IEs.GetValueText(ie.Optionalv860NonCriticalExtensions.sysInfoType15_3bis_v860ext));
                ie.Optionalv860NonCriticalExtensions.sysInfoType15_3bis_v860ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoType15-3bis-va40ext", IeSysInfoType15_3bis_va40ext_IEs.GetValueText(ie.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType15_3bis_va40ext));
                    ie.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType15_3bis_va40ext.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis ie)
        {
            return "SysInfoType15_3bis";
        }
    }
}
