namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeEventGeneratorStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventGeneratorStatus
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorStatus ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Event Generator ID", ie.EventGeneratorId);
            formatData.AddField("Length", ie.Length);

            string fieldName = string.Empty;
            if (ie.Status != null)
            {
                formatData.BeginArray("Status", string.Empty);
                foreach (byte statusItem in ie.Status)
                {
                    fieldName = string.Format("[{0}]",statusItem);
                    formatData.BeginArrayItem(fieldName);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorStatus ie)
        {
            return DisplayStrings.DECODER_IE_NAME;
        }
    }
}
