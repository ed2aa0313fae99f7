using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeFreqBandIndicator_UTRA_FDD
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_UTRA_FDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_UTRA_FDD ie )
        {
            string text = string.Empty;

            text = string.Format ( "{0}", ie.FreqBandIndicator_UTRA_FDD);

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_UTRA_FDD ie )
        {
            return "FreqBandIndicator_UTRA_FDD";
        }
    }
}
