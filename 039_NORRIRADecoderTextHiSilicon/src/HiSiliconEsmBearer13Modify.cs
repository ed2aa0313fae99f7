namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconEsmBearer13Modify = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer13Modify;

    /// <summary>
    /// This is the formatter for the ESM Bearer 13 Modify message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("ESM Bearer 13 Modify")]
    [Message(MessageIdentity.HiSiliconEsmBearer13Modify)]
    public static class HiSiliconEsmBearer13Modify {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The EsmBearer13Modify message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconEsmBearer13Modify msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconPdcpCtrlEsmBearer13Modify", System.Reflection.Assembly.GetExecutingAssembly());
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
            var decodedMsg = msg as messageHiSiliconEsmBearer13Modify;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
