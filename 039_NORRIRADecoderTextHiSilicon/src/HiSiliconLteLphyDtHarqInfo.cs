namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedFromChipset = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconLteLphyDtHarqInfo = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtHarqInfo;

    /// <summary>
    /// This is the formatter for the HARQ Information Request message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("HARQ Information Request")]
    [Message(MessageIdentity.HiSiliconLteLphyDtHarqInfo)]
    public static class HiSiliconLteLphyDtHarqInfo {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The LteLphyDtHarqInfo message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconLteLphyDtHarqInfo msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconLteLphyDtHarqInfo", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }
                IeHarqInformation.FormatIE((msg.HarqInformation), data, context);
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
            var decodedMsg = msg as messageHiSiliconLteLphyDtHarqInfo;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
