namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Written: the formatter of 210's log record message (the header every Qualcomm log record shares) that the CDMA and
    /// TD-SCDMA log record formatters hand on to; it stood nowhere. It gives the log code and the record's header through
    /// the header formatters of this part.
    /// </summary>
    public static class QualcommLogrecordMessage
    {
        public static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage message, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Log Code", string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", message.LogCode));
            if (message.OptionalQualcommLogrecordHeader != null)
            {
                formatData.BeginIE(IeQualcommLogrecordHeader.GetName(message.OptionalQualcommLogrecordHeader), IeQualcommLogrecordHeader.GetValueText(message.OptionalQualcommLogrecordHeader));
                IeQualcommLogrecordHeader.FormatIE(message.OptionalQualcommLogrecordHeader, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalCdmaMtuQualcommLogrecordHeader != null)
            {
                formatData.BeginIE(IeCdmaMtuQualcommLogRecordHeader.GetName(message.OptionalCdmaMtuQualcommLogrecordHeader), IeCdmaMtuQualcommLogRecordHeader.GetValueText(message.OptionalCdmaMtuQualcommLogrecordHeader));
                IeCdmaMtuQualcommLogRecordHeader.FormatIE(message.OptionalCdmaMtuQualcommLogrecordHeader, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetAdditionalInfoText(NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage message)
        {
            return string.Format(CultureInfo.InvariantCulture, "Log code 0x{0:X4}", message.LogCode);
        }
    }
}
