using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_RNTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeS_RNTI ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeS_RNTI ie)
        {
            string result = string.Empty;
			result = String.Format("{0} ({0:X5} hex)", ie.S_RNTI);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_RNTI ie)
        {
            return "S_RNTI";
        }
    }
}
