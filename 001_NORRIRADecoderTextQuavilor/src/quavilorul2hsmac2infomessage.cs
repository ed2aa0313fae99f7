namespace NORRIRA.Decoder.Text.Quavilor {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// UL2 HSMAC2 Info Message
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(unchecked(((NORRIRA.IdentityRepository.MessageIdentity)(42915))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("QuavilorUl2HsMac2InfoMessage")]
    public static class QuavilorUl2HsMac2InfoMessage {

        private static void FormatMessage(
                    global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMac2InfoMessage message,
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
            global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMac2InfoMessage castedMessage = (message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMac2InfoMessage);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                succeeded = true;
            }
            return succeeded;
        }
    }
}
