namespace NORRIRA.Decoder.Text.Quavilor {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// UL1 OLPC Info Message
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(unchecked(((NORRIRA.IdentityRepository.MessageIdentity)(42890))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UL1 OLPC Info Message")]
    public static class QuavilorUl1OlpcInfoMessage {

        private static void FormatMessage(
                    global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage message,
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
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.ReferenceOfOlpcInfo.Name, System.String.Format(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.ReferenceOfOlpcInfo.Format, message.MeasuredSir));
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.DemandOfOlpcInfo.Name, System.String.Format(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.ReferenceOfOlpcInfo.Format, message.TargetSir));
                formatData.AddField(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.BlerOfOlpcInfo.Name, System.String.Format(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage.BlerOfOlpcInfo.Format, message.Bler));
            }
        }

        public static bool FormatMessage(
                    global::NORRIRA.DataModel.Message message,
                    global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
                    global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool succeeded = false;
            global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage castedMessage = (message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1OlpcInfoMessage);
            if ((castedMessage != null)) {
                FormatMessage(castedMessage, formatData, context);
                succeeded = true;
            }
            return succeeded;
        }
    }
}
