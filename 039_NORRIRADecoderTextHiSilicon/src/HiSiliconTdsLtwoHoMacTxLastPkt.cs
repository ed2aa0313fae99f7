namespace NORRIRA.Decoder.Text.HiSilicon {
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using messageDecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconTdsLtwoHoMacTxLastPkt = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacTxLastPkt;

    /// <summary>
    /// This is the formatter for the TDS L2 HO MAC Tx Last Pkt message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("TDS L2 HO MAC Tx Last Pkt")]
    [Message(MessageIdentity.HiSiliconTdsLtwoHoMacTxLastPkt)]
    public static class HiSiliconTdsLtwoHoMacTxLastPkt {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconTdsLtwoHoMacTxLastPkt msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("HiSiliconTdsMacTxLastPkt", System.Reflection.Assembly.GetExecutingAssembly());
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
            var decodedMsg = msg as messageHiSiliconTdsLtwoHoMacTxLastPkt;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
