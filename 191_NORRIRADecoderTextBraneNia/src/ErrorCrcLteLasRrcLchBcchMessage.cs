namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.Reflection;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ErrorCrcLteLasRrcLchBcchMessage)]
    [DisplayName("RRC LCH BCCH Message")]
    public static class ErrorCrcLteLasRrcLchBcchMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.ErrorCrcLteLasRrcLchBcchMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(ResourceStrings.Get(3296), Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField(ResourceStrings.Get(15350), message.Ie);
            formatData.AddField(ResourceStrings.Get(13885), message.IeLength);
            formatData.AddField(ResourceStrings.Get(12488), message.EarfcnDl);
            formatData.AddField(ResourceStrings.Get(12879), message.CellId);
            formatData.AddField(ResourceStrings.Get(12807), message.SIType);
            formatData.BeginIE(ResourceStrings.Get(12763), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.possibleMessage));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.possibleMessage, formatData, context);
            formatData.EndIE();
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.ErrorCrcLteLasRrcLchBcchMessage decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.ErrorCrcLteLasRrcLchBcchMessage;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
