namespace NORRIRA.Decoder.Text.Quavilor {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.IdentityRepository;
    using C = NORRIRA.Decoder.Text.Quavilor.L3;


    [DisplayName("UL1 Frequency Search Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorUl1FrequencySearchInfo)]
    public static class QuavilorUl1FrequencySearchInfoMessage {

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1FrequencySearchInfoMessage message, FormatData formatData, TextDecoderContext context) {
            { if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo subMethod = TextUtility.GetFormatMessageMethod(C.FormatL3MessageMethodName, System.Reflection.Assembly.GetExecutingAssembly());
                { if (subMethod != null) {
                    subMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context
                    });
                }; }
            }; }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            { global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1FrequencySearchInfoMessage superMessage = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1FrequencySearchInfoMessage;
            { if (superMessage != null) {
                FormatMessage(superMessage, formatData, context);
                 formatted = true;
            }; }}
            return formatted;
        }
    }
}
