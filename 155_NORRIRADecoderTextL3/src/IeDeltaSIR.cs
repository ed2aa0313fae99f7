using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaSIR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaSIR ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaSIR ie)
        {
            string result = string.Empty;
            result = String.Format("{0}.{1}", ie.DeltaSIR/10, ie.DeltaSIR%10);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaSIR ie)
        {
            return "DeltaSIR";
        }
    }
}
