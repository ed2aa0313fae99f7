using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePcGeneratedSystemInformationBchHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePcGeneratedSystemInformationBchHeader ie, FormatData formatData, TextDecoderContext context)
        {
          string uarfcn = string.Empty;
          if (ie.Uarfcn == 0xFFFF) uarfcn = "Not defined";
          else uarfcn = String.Format("{0}",ie.Uarfcn);
          formatData.AddField("UARFCN", uarfcn);
          string sc = string.Empty;
          if (ie.ScramblingCode == 0xFFFF) sc = "Not defined";
          else sc = String.Format("{0}",ie.ScramblingCode);
          formatData.AddField("SC", sc);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePcGeneratedSystemInformationBchHeader ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePcGeneratedSystemInformationBchHeader ie)
        {
            return "PcGeneratedSystemInformationBchHeader";
        }
    }
}
