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


    [DisplayName("URRC Network Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorUrrcNetworkInfo)]
    public static class QuavilorUrrcNetworkInfoMessage {

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUrrcNetworkInfoMessage message, FormatData formatData, TextDecoderContext context) {
            { if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo subMethod = TextUtility.GetFormatMessageMethod(C.FormatL3MessageMethodName, System.Reflection.Assembly.GetExecutingAssembly());
                { if (subMethod != null) {
                    subMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context
                    });
                }; }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("UARFCN Uplink", message.UarfcnUplink);
                formatData.AddField("UARFCN downlink", message.UarfcnDownlink);
                formatData.BeginIE(IeQuavilorBcdPlmnIdentity.GetName(message.Plmn), IeQuavilorBcdPlmnIdentity.GetValueText(message.Plmn));
                IeQuavilorBcdPlmnIdentity.FormatIE(message.Plmn, formatData, context);
                formatData.EndIE();
            }; }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            { global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUrrcNetworkInfoMessage superMessage = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUrrcNetworkInfoMessage;
            { if (superMessage != null) {
                FormatMessage(superMessage, formatData, context);
                 formatted = true;
            }; }}
            return formatted;
        }
    }
}
