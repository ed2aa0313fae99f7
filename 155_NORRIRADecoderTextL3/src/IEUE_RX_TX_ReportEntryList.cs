namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RX_TX_ReportEntryList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntryList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-RX-TX-ReportEntryList", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeUE_RX_TX_ReportEntry.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntryList ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntryList ie)
        {
            return "UE_RX_TX_ReportEntryList";
        }
    }

}
