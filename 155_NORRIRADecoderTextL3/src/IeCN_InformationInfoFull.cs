using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_InformationInfoFull 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfoFull ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalplmn_Identity != null)
            {
                formatData.BeginIE("plmn-Identity", Text.L3.IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
                Text.L3.IePLMN_Identity.FormatIE(ie.Optionalplmn_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo != null)
            {
                formatData.BeginIE("cn-CommonGSM-MAP-NAS-SysInfo", Text.L3.IeNAS_SystemInformationGSM_MAP.GetValueText(ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo));
                Text.L3.IeNAS_SystemInformationGSM_MAP.FormatIE(ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalcn_DomainInformationListFull != null)
            {
                formatData.BeginIE("cn-DomainInformationListFull", Text.L3.IeCN_DomainInformationListFull.GetValueText(ie.Optionalcn_DomainInformationListFull));
                Text.L3.IeCN_DomainInformationListFull.FormatIE(ie.Optionalcn_DomainInformationListFull, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfoFull ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfoFull ie)
        {
            return "CN_InformationInfoFull";
        }
    }
}
