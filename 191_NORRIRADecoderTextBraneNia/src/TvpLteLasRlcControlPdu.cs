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
    [Message(MessageIdentity.TvpLteLasRlcControlPdu)]
    [DisplayName("E-RLC Control PDU")]
    public static class TvpLteLasRlcControlPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcControlPdu message, FormatData formatData, TextDecoderContext context)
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
            if (message.OptionalrlcControlPduUl != null)
            {
                formatData.BeginIE(IeRawBitData.GetName(message.OptionalrlcControlPduUl), IeRawBitData.GetValueText(message.OptionalrlcControlPduUl));
                IeRawBitData.FormatIE(message.OptionalrlcControlPduUl, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrlcControlPduDl != null)
            {
                formatData.BeginIE(IeRawBitData.GetName(message.OptionalrlcControlPduDl), IeRawBitData.GetValueText(message.OptionalrlcControlPduDl));
                IeRawBitData.FormatIE(message.OptionalrlcControlPduDl, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcControlPdu decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcControlPdu;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
