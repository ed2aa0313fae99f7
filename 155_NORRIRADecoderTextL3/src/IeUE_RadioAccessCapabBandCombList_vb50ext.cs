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
    public static class IeUE_RadioAccessCapabBandCombList_vb50ext
    {
        /// <summary>
        /// TEXT formatting of an IE.
        ///
        /// Create a hierarchy of FormatData containing the significant data found in the IE.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            /////////////////////
            // Local Variables //
            /////////////////////
            string tempString = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-RadioAccessCapabBandCombList-vb50ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination_ext elemItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
            		elemItem.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_vb50ext ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList_vb50ext ie)
        {
            return "UE_RadioAccessCapabBandCombList_vb50ext";
        }
    }
}
