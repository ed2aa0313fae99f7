using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for GroupChannelDescription2_ChannelTypeAndTdmaOffset (IEI : -)
    ///        From TS44018_RR, section
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGroupChannelDescription2_ChannelTypeAndTdmaOffset
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'GroupChannelDescription2_ChannelTypeAndTdmaOffset'
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel type", string.Format("({0}) {1}", ie.chType, ChannelTypeTable.Lookup(ie.chType)));

            if (ie.Optionalsc != null)
            {
                formatData.BeginIE(IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel.GetName(ie.Optionalsc), IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel.GetValueText(ie.Optionalsc));
                IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel.FormatIE(ie.Optionalsc, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset ie)
        {
            return "GroupChannelDescription2_ChannelTypeAndTdmaOffset";
        }
    }
}
