namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

    using messageDecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using messageHiSiliconDlAssignmentInfoRequest = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlAssignmentInfoRequest;

    /// <summary>
    /// This is the formatter for the DL Assignment Info Request message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DL Assignment Info Request")]
    [Message(MessageIdentity.HiSiliconDlAssignmentInfoRequest)]
    public static class HiSiliconDlAssignmentInfoRequest {
        /// <summary>
        /// This method formats the Decoded message.
        /// </summary>
        /// <param name="msg">The decoded message.</param>
        /// <param name="data">The formatted data.</param>
        /// <param name="context">The text decoding context.</param>
        private static void FormatMessage(messageHiSiliconDlAssignmentInfoRequest msg, FormatData data, TextDecoderContext context) {
            if (msg.TryDecodeMessage()) {
                var formatMethod = TextUtility.GetFormatMessageMethod("IeDlAssignmentInfoRequest", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null) {
                    formatMethod.Invoke(null, new object[] { msg, data, context });
                }

                data.AddField("MessageId", msg.MessageId);

                string logField = string.Empty;
                logField = string.Format("{0}", StartSwitch16Table.Lookup(msg.StartSwitch));
                data.AddField("Start Switch", logField);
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
            var decodedMsg = msg as messageHiSiliconDlAssignmentInfoRequest;
            if (decodedMsg != null) {
                FormatMessage(decodedMsg, data, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
