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
    [Message(MessageIdentity.TvpLteLasRrcDecodedMib)]
    [DisplayName("E-RRC Decoded MIB")]
    public static class TvpLteLasRrcDecodedMib
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcDecodedMib message, FormatData formatData, TextDecoderContext context)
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
            if (message.OptionaldecodedMibData != null)
            {
                formatData.BeginIE(IeDecodedMibData.GetName(message.OptionaldecodedMibData), IeDecodedMibData.GetValueText(message.OptionaldecodedMibData));
                IeDecodedMibData.FormatIE(message.OptionaldecodedMibData, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcDecodedMib decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcDecodedMib;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
