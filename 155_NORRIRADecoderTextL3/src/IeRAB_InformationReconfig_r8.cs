using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeRAB_InformationReconfig_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rab-Identity", IeRAB_Identity.GetValueText(ie.rab_Identity));
            IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
            formatData.EndIE();
            string valueEnumcn_DomainIdentity = string.Empty;
            valueEnumcn_DomainIdentity = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", valueEnumcn_DomainIdentity);
            formatData.BeginIE("nas-Synchronisation-Indicator", IeNAS_Synchronisation_Indicator.GetValueText(ie.nas_Synchronisation_Indicator));
            IeNAS_Synchronisation_Indicator.FormatIE(ie.nas_Synchronisation_Indicator, formatData, context);
            formatData.EndIE();
            if (ie.Optionalcs_HSPA_Information != null)
            {
                formatData.BeginIE("cs-HSPA-Information", IeCS_HSPA_Information.GetValueText(ie.Optionalcs_HSPA_Information));
                IeCS_HSPA_Information.FormatIE(ie.Optionalcs_HSPA_Information, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8 ie)
        {
            return "RAB_InformationReconfig_r8";
        }
    }
}
