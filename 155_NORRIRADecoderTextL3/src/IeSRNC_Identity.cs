using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRNC_Identity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRNC_Identity ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRNC_Identity ie)
        {
            string result = string.Empty;
            result = String.Format("{0} ({0:X3} hex)", ie.SRNC_Identity);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRNC_Identity ie)
        {
            return "SRNC_Identity";
        }
    }
}
