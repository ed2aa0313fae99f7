using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLAI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLAI ie, FormatData formatData, TextDecoderContext context)
        {
          formatData.BeginIE("plmn-Identity",String.Format("{0}", IePLMN_Identity.GetValueText(ie.plmn_Identity)));
          IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
          formatData.EndIE();
          formatData.AddField("Location area code (LAC)", string.Format("{0} ({0:X4} hex)", ie.lac));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLAI ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLAI ie)
        {
            return "LAI";
        }
    }
}
