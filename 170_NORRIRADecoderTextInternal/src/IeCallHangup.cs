namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeCallHangup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCallHangup
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeCallHangup ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Report Version (bits)", ie.ReportVersion);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeCallHangup ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeCallHangup ie)
        {
            return DisplayStrings.HANGUP_CAUSE_INFORMATION;
        }
    }
}
