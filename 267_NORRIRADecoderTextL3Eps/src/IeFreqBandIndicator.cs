using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqBandIndicator
    {
        public static void FormatIE(this Messages.L3Eps.IeFreqBandIndicator ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3Eps.IeFreqBandIndicator ie)
        {
            string result = string.Empty;
            result = string.Format("0x{0:X2}", ie.FreqBandIndicator);
            return result;
        }

        public static string GetName(this Messages.L3Eps.IeFreqBandIndicator ie)
        {
            return "FreqBandIndicator";
        }
    }
}
