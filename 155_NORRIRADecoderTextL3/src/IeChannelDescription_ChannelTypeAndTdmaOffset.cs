using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeChannelDescription_ChannelTypeAndTdmaOffset object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescription_ChannelTypeAndTdmaOffset
    {
        /// <summary>
        /// This function formats the IeChannelDescription_ChannelTypeAndTdmaOffset object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel type", string.Format("({0}) {1}", ie.chType, ChannelTypeTable.Lookup(ie.chType)));
            if (ie.Optionalsubchannel != null)
            {
                    IeChannelDescription_ChannelTypeAndTdmaOffset_SubChannel.FormatIE(ie.Optionalsubchannel, formatData, context);
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeChannelDescription_ChannelTypeAndTdmaOffset object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeChannelDescription_ChannelTypeAndTdmaOffset object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeChannelDescription_ChannelTypeAndTdmaOffset object.</param>
        /// <returns>The name of the IeChannelDescription_ChannelTypeAndTdmaOffset object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescription_ChannelTypeAndTdmaOffset ie)
        {
            return "ChannelDescription_ChannelTypeAndTdmaOffset";
        }
    }
}
