using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmissionProbability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransmissionProbability ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransmissionProbability ie)
        {
            string result = string.Empty;
			result = String.Format("{0}.{1}", ie.TransmissionProbability/8, (ie.TransmissionProbability%8)*125);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransmissionProbability ie)
        {
            return "TransmissionProbability";
        }
    }
}
