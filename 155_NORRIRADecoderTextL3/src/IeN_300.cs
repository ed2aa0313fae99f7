using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_300
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeN_300 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeN_300 ie)
        {
            System.String outputField = String.Empty;
    		outputField = string.Format("{0}", ie.N_300);
    		return outputField;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeN_300 ie)
        {
            return "N_300";
        }
    }
}
