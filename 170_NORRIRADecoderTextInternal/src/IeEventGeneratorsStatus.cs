namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeEventGeneratorsStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventGeneratorsStatus
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorsStatus ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fieldName = string.Empty;
            if (ie.EventGenerators != null)
            {
                formatData.BeginArray("Generators Status", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeEventGeneratorStatus eventGeneratorsItem in ie.EventGenerators)
                {
                    formatData.BeginArrayItem(fieldName);
                    IeEventGeneratorStatus.FormatIE(eventGeneratorsItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorsStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeEventGeneratorsStatus ie)
        {
            return DisplayStrings.IE_EVENT_GENERATORS_STATUS;
        }
    }
}
