namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedFromChipset = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconGuRadioParameterCnf = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRadioParameterCnf;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

    /// <summary>
    /// This is the formatter for the Radio Parameter Response message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Radio Parameter Response")]
    [Message(MessageIdentity.HiSiliconGuRadioParameterCnf)]
    public static class HiSiliconGuRadioParameterCnf {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The GuRadioParameterCnf message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconGuRadioParameterCnf msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconGuRadioParameterCnf", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }
                string log_field = string.Empty;
                log_field = string.Format("{0}", ErrorCodeTable.Lookup(msg.ErrorCode));
                data.AddField("Error Code", log_field);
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
            var decodedMsg = msg as messageHiSiliconGuRadioParameterCnf;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
