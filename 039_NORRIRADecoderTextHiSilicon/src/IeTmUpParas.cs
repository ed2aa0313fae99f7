namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTmUpParas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTmUpParas ie, FormatData formatData, TextDecoderContext context)
        {
            string segmentationIndicationText = string.Empty;

            segmentationIndicationText = string.Format("0x{0:X8}", NORRIRA.Decoder.Text.HiSilicon.Tables.SegmentationIndicationTable.Lookup(ie.SegmentationIndication));
            formatData.AddField("segmentationIndication", segmentationIndicationText);
            formatData.AddField("noExplicitDiscard", (ie.noExplicitDiscard));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTmUpParas ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTmUpParas ie)
        {
            // Returns the standardized name of the IE.
            return "IE_TM_UP_PARAS";
        }
    }
}
