namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelQuality
    {
        /// @brief This function is used to format a IeChannelQuality IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeChannelQuality IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeChannelQuality ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("Condition Number", ie.ConditionNumber);
            formatData.BeginIE("SINR in dB", IeFloat32Bits.GetValueText(ie.Sinr));
            IeFloat32Bits.FormatIE(ie.Sinr, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeChannelQuality IE.
        /// @param ie  [in] The IeChannelQuality IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeChannelQuality ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeChannelQuality IE.
        /// @param ie  [in] The IeChannelQuality IE.
        /// @return    The name of the IeChannelQuality IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeChannelQuality ie)
        {
            return "ChannelQuality";
        }
    }
}
