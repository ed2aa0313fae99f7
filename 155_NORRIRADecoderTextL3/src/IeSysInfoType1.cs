using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("cn-CommonGSM-MAP-NAS-SysInfo", NORRIRA.Decoder.Text.L3.IeNAS_SystemInformationGSM_MAP.GetValueText(ie.cn_CommonGSM_MAP_NAS_SysInfo));
            NORRIRA.Decoder.Text.L3.IeNAS_SystemInformationGSM_MAP.FormatIE(ie.cn_CommonGSM_MAP_NAS_SysInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("cn-DomainSysInfoList", NORRIRA.Decoder.Text.L3.IeCN_DomainSysInfoList.GetValueText(ie.cn_DomainSysInfoList));
            NORRIRA.Decoder.Text.L3.IeCN_DomainSysInfoList.FormatIE(ie.cn_DomainSysInfoList, formatData, context);
            formatData.EndIE();
            if(ie.Optionalue_ConnTimersAndConstants != null)
            {
                formatData.BeginIE("ue-ConnTimersAndConstants", NORRIRA.Decoder.Text.L3.IeUE_ConnTimersAndConstants.GetValueText(ie.Optionalue_ConnTimersAndConstants));
                NORRIRA.Decoder.Text.L3.IeUE_ConnTimersAndConstants.FormatIE(ie.Optionalue_ConnTimersAndConstants, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalue_IdleTimersAndConstants != null)
            {
                formatData.BeginIE("ue-IdleTimersAndConstants", NORRIRA.Decoder.Text.L3.IeUE_IdleTimersAndConstants.GetValueText(ie.Optionalue_IdleTimersAndConstants));
                NORRIRA.Decoder.Text.L3.IeUE_IdleTimersAndConstants.FormatIE(ie.Optionalue_IdleTimersAndConstants, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalv3a0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType1-v3a0ext", NORRIRA.Decoder.Text.L3.IeSysInfoType1_v3a0ext_IEs.GetValueText(ie.Optionalv3a0NonCriticalExtensions.sysInfoType1_v3a0ext));
                NORRIRA.Decoder.Text.L3.IeSysInfoType1_v3a0ext_IEs.FormatIE(ie.Optionalv3a0NonCriticalExtensions.sysInfoType1_v3a0ext, formatData, context);
                formatData.EndIE();
                if(ie.Optionalv3a0NonCriticalExtensions.Optionalv860NonCriticalExtentions != null)
                {
                    formatData.BeginIE("sysInfoType1-v860ext", NORRIRA.Decoder.Text.L3.IeSysInfoType1_v860ext_IEs.GetValueText(ie.Optionalv3a0NonCriticalExtensions.Optionalv860NonCriticalExtentions.sysInfoType1_v860ext));
                    NORRIRA.Decoder.Text.L3.IeSysInfoType1_v860ext_IEs.FormatIE(ie.Optionalv3a0NonCriticalExtensions.Optionalv860NonCriticalExtentions.sysInfoType1_v860ext, formatData, context);
                    formatData.EndIE();
                }
            }
        } //end method

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1 ie)
        {
            string s = string.Empty;
            return s;
        } //end method

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1 ie)
        {
            string s = "SysInfoType1";
            return s;
        } //end method
    } // end class
} //end namespace
