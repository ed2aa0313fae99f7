using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Static Class. Provides methods for formatting the ProductSpecDocComments.IeTupProtocolReport_ChannelNumberList information element into text format.  <para>Information element holding a set of channel numbers that Decoder shall restrict the decoding of the recieved messages to</para>/> 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_ChannelNumberList
    {
        /// <summary>
        /// Formats the IeTupProtocolReport_ChannelNumberList Information Element and its sub IEs.
        /// </summary>
        /// <param name="ie">The type object containing the Information Element data to be formatted.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ChannelNumberList ie, FormatData formatData, TextDecoderContext context)
        {
            string Null = string.Empty;
            if(ie.Channels != null)
            {
                formatData.BeginArray("Channels", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber element in ie.Channels)
                {
                    formatData.BeginArrayItem(Null);
                    NORRIRA.Decoder.Text.Tup.IeTupChannelNumber.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the text value of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ChannelNumberList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the text value name of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ChannelNumberList ie)
        {
            return "Channel Number List";
        }
    }
}
