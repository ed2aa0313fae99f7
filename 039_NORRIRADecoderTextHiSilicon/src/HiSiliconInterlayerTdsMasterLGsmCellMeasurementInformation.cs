namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedFromChipset = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation;

    /// <summary>
    /// This is the formatter for the Interlayer TDS Master GSM Cell Measurement Information message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Interlayer TDS Master GSM Cell Measurement Information")]
    [Message(MessageIdentity.HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation)]
    public static class HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The InterlayerTdsMasterLGsmCellMeasurementInformation message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }
                IeInterlayerTdsMasterGsmCellMeasurementInformation.FormatIE((msg.Contents), data, context);
            }
        }

        /// <summary>
        /// This method formats the message.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        /// <returns>True if formatted.</returns>
        public static bool FormatMessage(DataModel.Message msg, FormatData data, TextDecoderContext context) {
            bool formatted = false;
            var decodedMsg = msg as messageHiSiliconInterlayerTdsMasterLGsmCellMeasurementInformation;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
