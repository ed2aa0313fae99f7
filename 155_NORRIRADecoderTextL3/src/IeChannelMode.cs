using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeChannelMode object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelMode
    {
        /// <summary>
        /// This function formats the IeChannelMode object.
        /// </summary>
        /// <param name="ie">The IeChannelMode object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Mode", string.Format("({0}) {1}", ie.Mode, ChannelModeTable.Lookup(ie.Mode)));
        }

        /// <summary>
        /// This function retrieves the value text of the IeChannelMode object.
        /// </summary>
        /// <param name="ie">The IeChannelMode object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelMode ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeChannelMode object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeChannelMode object.</param>
        /// <returns>The name of the IeChannelMode object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelMode ie)
        {
            return "Channel mode";
        }
    }
}
