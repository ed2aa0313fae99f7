namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelBandwidth
    {
        /// @brief This function is used to format a IeChannelBandwidth IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeChannelBandwidth IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeChannelBandwidth ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("Channel BW ID", string.Format("{0} ({1})", ie.Bandwidth, CHANNEL_BANDWIDTHTable.Lookup(ie.Bandwidth)));
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeChannelBandwidth IE.
        /// @param ie  [in] The IeChannelBandwidth IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeChannelBandwidth ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeChannelBandwidth IE.
        /// @param ie  [in] The IeChannelBandwidth IE.
        /// @return    The name of the IeChannelBandwidth IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeChannelBandwidth ie)
        {
            return "Channel Bandwidth";
        }
    }
}
