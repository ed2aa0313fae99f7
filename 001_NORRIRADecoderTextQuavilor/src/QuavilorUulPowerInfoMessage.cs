namespace NORRIRA.Decoder.Text.Quavilor {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// UUL Power Info Message
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(unchecked(((NORRIRA.IdentityRepository.MessageIdentity)(42905))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UUL Power Info Message")]
    public static class QuavilorUulPowerInfoMessage {

        private static void FormatMessage(
                    global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUulPowerInfoMessage message,
                    global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
                    global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null)) {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }

        public static bool FormatMessage(
                    global::NORRIRA.DataModel.Message message,
                    global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
                    global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool succeeded = false;
            global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUulPowerInfoMessage castedMessage = (message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUulPowerInfoMessage);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                succeeded = true;
            }
            return succeeded;
        }
    }
}
