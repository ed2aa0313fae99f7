namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// Handling text formatting of the IE.
    ///
    /// For background on how text formatting works, see AbstractTextDecoder.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_HCS_RSCP_LCR
    {
        /// <summary>
        /// TEXT formatting of an IE.
        ///
        /// Create a hierarchy of FormatData containing the significant data found in the IE.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP_LCR ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalremovedInterFreqCellList != null)
            {
                formatData.BeginIE("removedInterFreqCellList", ie.OptionalremovedInterFreqCellList.GetValueText());
				ie.OptionalremovedInterFreqCellList.FormatIE(formatData, context);
            	formatData.EndIE();
            }
            if (ie.OptionalnewInterFreqCellList != null)
            {
                formatData.BeginIE("newInterFreqCellList", ie.OptionalnewInterFreqCellList.GetValueText());
				ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
            	formatData.EndIE();
            }
        }

        /// <summary>
        /// Extract value from the IE, and return a string with formatting specific for this type.
        ///
        /// This is used to display the value within the braces of the IE line in the Text Decoder Ouput, meaning
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types will not have a useful value to display here, in which case an empty string is
        /// acceptable.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP_LCR ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Determine the name to be used for this IE when decoded.
        ///
        /// This is used as the first token in the TEXT decoded IE.
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types could return an empty string if the IE name is never to be displayed, but this
        /// should not be common.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_RSCP_LCR ie)
        {
            return "InterFreqCellInfoSI_List_HCS_RSCP_LCR";
        }
    }
}
