using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_309
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeT_309 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeT_309 ie)
        {
            System.String outputField = String.Empty;
    		outputField = string.Format("{0}", ie.T_309);
    		return outputField;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeT_309 ie)
        {
            return "T_309";
        }
    }
}
