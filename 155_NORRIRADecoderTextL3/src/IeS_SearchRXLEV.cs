using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_SearchRXLEV
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeS_SearchRXLEV ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeS_SearchRXLEV ie)
        {
            string result = string.Empty;
			result = String.Format("{0} dB", ie.S_SearchRXLEV * 2 + 1);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_SearchRXLEV ie)
        {
            return "S_SearchRXLEV";
        }
    }
}
