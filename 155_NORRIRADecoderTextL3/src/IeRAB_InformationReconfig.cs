using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Radio Access Bearer Information for Reconfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationReconfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rab-Identity", IeRAB_Identity.GetValueText(ie.rab_Identity));
            IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
            formatData.EndIE();
            string tmp__BA4D1 = string.Empty;
            tmp__BA4D1 = $"{NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity)}";
            formatData.AddField("cn-DomainIdentity", tmp__BA4D1);
            formatData.BeginIE("nas-Synchronisation-Indicator", IeNAS_Synchronisation_Indicator.GetValueText(ie.nas_Synchronisation_Indicator));
            IeNAS_Synchronisation_Indicator.FormatIE(ie.nas_Synchronisation_Indicator, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig ie)
        {
            return "RAB_InformationReconfig";
        }
    }
}
