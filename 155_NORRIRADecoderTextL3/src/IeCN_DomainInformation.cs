using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_DomainInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = "";
            strValue = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", strValue);
            formatData.BeginIE("cn-DomainSpecificNAS-Info", ie.cn_DomainSpecificNAS_Info.GetValueText());
            ie.cn_DomainSpecificNAS_Info.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformation ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_DomainInformation ie)
        {
            return "CN_DomainInformation";
        }
    }
}
