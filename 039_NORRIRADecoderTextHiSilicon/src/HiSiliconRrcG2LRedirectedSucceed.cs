namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconRrcG2LRedirectedSucceed = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcG2LRedirectedSucceed;

    /// <summary>
    /// This is the formatter for the RRC GERAN To LTE Redirected Success message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC GERAN To LTE Redirected Success")]
    [Message(MessageIdentity.HiSiliconRrcG2LRedirectedSucceed)]
    public static class HiSiliconRrcG2LRedirectedSucceed {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The RrcG2LRedirectedSucceed message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconRrcG2LRedirectedSucceed msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconRrcG2LRedirectedSucceed", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }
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
            var decodedMsg = msg as messageHiSiliconRrcG2LRedirectedSucceed;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
