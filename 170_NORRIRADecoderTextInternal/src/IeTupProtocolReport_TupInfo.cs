namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeTupProtocolReport_TupInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_TupInfo
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TupInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalTYPE0 != null)
            {
                formatData.AddField("Resynch Count", ie.OptionalTYPE0.ResynchCount);
                formatData.AddField("FIFO Overrun Count", ie.OptionalTYPE0.FifoOverrunCount);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TupInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TupInfo ie)
        {
            return DisplayStrings.TUP_PROTOCOL_REPORT_TUPINFO;
        }
    }
}
