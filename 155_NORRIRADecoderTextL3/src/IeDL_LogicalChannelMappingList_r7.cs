namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeDL_LogicalChannelMappingList_r7 structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMappingList_r7
    {
        /// <summary>
        /// Formats the specified IeDL_LogicalChannelMappingList_r7 using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMappingList_r7 to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            // varying array type = DL-LogicalChannelMappingList-r7
            // special rule - for complex type sequences, convert each element of sequence to an array item
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-LogicalChannelMappingList-r7", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r7 _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
                    IeDL_LogicalChannelMapping_r7.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeDL_LogicalChannelMappingList_r7.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMappingList_r7 to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r7 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeDL_LogicalChannelMappingList_r7.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMappingList_r7 that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r7 ie)
        {
            return "DL_LogicalChannelMappingList_r7";
        }
    }
}
