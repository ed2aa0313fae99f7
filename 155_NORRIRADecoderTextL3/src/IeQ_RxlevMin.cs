using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_RxlevMin
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin ie)
        {
            string result = string.Empty;
			result = String.Format("{0} dBm", ie.Q_RxlevMin * 2  + 1);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQ_RxlevMin ie)
        {
            return "Q_RxlevMin";
        }
    }
}
