using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel
    {
        /// <summary>
        /// This function formats the IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Subchannel", ie.subchannel);        }

        /// <summary>
        /// This function retrieves the value text of the IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.</param>
        /// <returns>The name of the IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel ie)
        {
            return "ChannelDescription_ChannelTypeAndTdmaOffset_SubChannel";
        }
    }
}
