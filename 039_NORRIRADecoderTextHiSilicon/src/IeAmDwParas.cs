namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAmDwParas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAmDwParas ie, FormatData formatData, TextDecoderContext context)
        {
            string inSequenceDeliveryText = string.Empty;

            {
                inSequenceDeliveryText = string.Format("0x{0:X8}", NORRIRA.Decoder.Text.HiSilicon.Tables.InSequenceDeliveryTable.Lookup(ie.InSequenceDelivery));
                formatData.AddField("In-sequeseDelivery", inSequenceDeliveryText);
            }

            formatData.AddField("receivingWindowSize", (ie.receivingWindowSize));
            formatData.AddField("timerStatusProhibit", (ie.timerStatusProhibit));
            formatData.AddField("missingPduIndicator", (ie.missingPduIndicator));
            formatData.AddField("timerStatusPeriodic", (ie.timerStatusPeriodic));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAmDwParas ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAmDwParas ie)
        {
            // Returns the standardized name of the IE.
            return "IE_AM_DW_PARAS";
        }
    }
}
