using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBLER_QualityValue
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBLER_QualityValue ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBLER_QualityValue ie)
        {
            string result = string.Empty;
			result = String.Format("{0:f1} ({1:f1}%)",ie.BLER_QualityValue/10.0, 100 * Math.Pow(10, ((double)ie.BLER_QualityValue/10.0)));
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBLER_QualityValue ie)
        {
            return "BLER_QualityValue";
        }
    }
}
