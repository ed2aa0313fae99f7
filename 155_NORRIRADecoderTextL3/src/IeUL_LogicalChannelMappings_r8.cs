namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeUL_LogicalChannelMappings_r8 structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMappings_r8
    {
        /// <summary>
        /// Formats the specified IeUL_LogicalChannelMappings_r8 using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeUL_LogicalChannelMappings_r8 to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            #region Convert the bit string value to text format

            //oneLogicalChannel 	0
            //twoLogicalChannels 	1
            switch (ie._choice_2)
            {
                case 0: value = "oneLogicalChannel"; break;
                case 1: value = "twoLogicalChannels"; break;
                default: value = "ERROR Unknown choice"; break;
            }

            formatData.AddField("UL-LogicalChannelMappings-r8", value);
            #endregion

            if (ie.OptionaloneLogicalChannel != null)
            {
                formatData.BeginIE("oneLogicalChannel", IeUL_LogicalChannelMapping_r8.GetValueText(ie.OptionaloneLogicalChannel));
                IeUL_LogicalChannelMapping_r8.FormatIE(ie.OptionaloneLogicalChannel, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltwoLogicalChannels != null)
            {
                formatData.BeginIE("twoLogicalChannels", IeUL_LogicalChannelMappingList_r8.GetValueText(ie.OptionaltwoLogicalChannels));
                IeUL_LogicalChannelMappingList_r8.FormatIE(ie.OptionaltwoLogicalChannels, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeUL_LogicalChannelMappings_r8.
        /// </summary>
        /// <param name="ie">
        /// The IeUL_LogicalChannelMappings_r8 to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r8 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeUL_LogicalChannelMappings_r8.
        /// </summary>
        /// <param name="ie">
        /// The IeUL_LogicalChannelMappings_r8 that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings_r8 ie)
        {
            return "UL_LogicalChannelMappings_r8";
        }
    }
}
