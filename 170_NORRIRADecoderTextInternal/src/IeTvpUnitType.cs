namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeTvpUnitType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpUnitType
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTvpUnitType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("Mobile Hardware ID", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(ie.HardwareIdString));
            NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(ie.HardwareIdString, formatData, context);
            formatData.EndIE();
                
            formatData.BeginIE("Mobile Software Version", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(ie.SoftwareVersionString));
            NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(ie.SoftwareVersionString, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("Mobile Hardware ID", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(ie.mobileHwId));
            NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(ie.mobileHwId, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTvpUnitType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTvpUnitType ie)
        {
            return DisplayStrings.IE_MOBILE_IDENTIFICATION;
        }
    }
}
