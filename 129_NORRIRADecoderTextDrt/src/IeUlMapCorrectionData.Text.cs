using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapCorrectionData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Power Correction", ie.PowerCorrection);
            formatData.AddField("Freq Correction", ie.FreqCorrection);
            formatData.AddField("Time Correction", ie.TimeCorrection);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCorrectionData ie)
        {
            return "UL-MAP Correction Data IE";
        }
    }
}
