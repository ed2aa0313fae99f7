namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeDL_LogicalChannelMapping_r5 structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMapping_r5
    {
        /// <summary>
        /// Formats the specified IeDL_LogicalChannelMapping_r5 using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMapping_r5 to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dl-TransportChannelType", IeDL_TransportChannelType_r5.GetValueText(ie.dl_TransportChannelType));
            IeDL_TransportChannelType_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
            formatData.EndIE();

            // logicalChannelIdentity
            if (ie.OptionallogicalChannelIdentity != null)
            {
                formatData.BeginIE("logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText(ie.OptionallogicalChannelIdentity));
                IeLogicalChannelIdentity.FormatIE(ie.OptionallogicalChannelIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeDL_LogicalChannelMapping_r5.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMapping_r5 to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r5 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeDL_LogicalChannelMapping_r5.
        /// </summary>
        /// <param name="ie">
        /// The IeDL_LogicalChannelMapping_r5 that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r5 ie)
        {
            return "DL_LogicalChannelMapping_r5";
        }
    }
}
