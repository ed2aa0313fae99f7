using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_EOT
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeN_EOT ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeN_EOT ie)
        {
            var sValueText = String.Empty;
            sValueText = $"{ie.N_EOT}";
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeN_EOT ie)
        {
            return "N_EOT";
        }
    }
}
