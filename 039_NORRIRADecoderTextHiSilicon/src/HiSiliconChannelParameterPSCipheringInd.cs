namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconChannelParameterPSCipheringInd = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringInd;

    /// <summary>
    /// This is the formatter for the GSM Channel Parameter PS Ciphering Info message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GSM Channel Parameter PS Ciphering Info")]
    [Message(MessageIdentity.HiSiliconChannelParameterPSCipheringInd)]
    public static class HiSiliconChannelParameterPSCipheringInd {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The ChannelParameterPSCipheringInd message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconChannelParameterPSCipheringInd msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("GMACChannelParameterPSCipheringInd", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }
                string logfield = string.Empty;
                logfield = string.Format("Ciphering Algorithm ({0})",
                    Tables.PsCipheringAlgorithmTable.Lookup(msg.PsCipheringAlgorithm));
                data.AddField("GAN Channel Number", logfield);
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
            var decodedMsg = msg as messageHiSiliconChannelParameterPSCipheringInd;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
