using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TargetSIR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TargetSIR ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TargetSIR ie)
        {
            string result = string.Empty;
			result = String.Format("{0:0.0}", ie.UL_TargetSIR * 0.5 - 11);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TargetSIR ie)
        {
            return "UL_TargetSIR";
        }
    }
}
