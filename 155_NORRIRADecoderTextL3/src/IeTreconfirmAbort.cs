using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTreconfirmAbort
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTreconfirmAbort ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTreconfirmAbort ie)
        {
            string result = string.Empty;
			result = String.Format("{0}.{1}", ie.TreconfirmAbort/2, (ie.TreconfirmAbort%2)*5);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTreconfirmAbort ie)
        {
            return "TreconfirmAbort";
        }
    }
}
