namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Text decoder for an Information Element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSignallingConnectionReleaseIndication_v860ext
    {
        /// <summary>
        /// Formats IeSignallingConnectionReleaseIndication_v860ext
        /// </summary>
        /// <param name="ie">IeSignallingConnectionReleaseIndication_v860ext</param>
        /// <param name="formatData">FormatData object</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionReleaseIndication_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string element;

                element = string.Empty;
                if (ie.signallingConnectionReleaseIndicationCause == 0)
                {
                	element = "uERequestedPSDataSessionEnd";
                }
                else if (ie.signallingConnectionReleaseIndicationCause == 1)
                {
                	element = "anyOtherCause";
                }
                else
                {
                    element = "ERROR Unknown enum";
                }

                formatData.AddField("signallingConnectionReleaseIndicationCause", element);

            }
        }

        /// <summary>
        /// Get value text for IeSignallingConnectionReleaseIndication_v860ext
        /// </summary>
        /// <param name="ie">IeSignallingConnectionReleaseIndication_v860ext</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionReleaseIndication_v860ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the formatted name for this IE.
        /// </summary>
        /// <param name="ie">The ie in question.</param>
        /// <returns>The name for this ie.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSignallingConnectionReleaseIndication_v860ext ie)
        {
            return "SignallingConnectionReleaseIndication_v860ext";
        }
    }
}
