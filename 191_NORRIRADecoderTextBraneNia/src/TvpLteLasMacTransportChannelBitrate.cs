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
    [Message(MessageIdentity.TvpLteLasMacTransportChannelBitrate)]
    [DisplayName("E-MAC Transport Channel Bitrate")]
    public static class TvpLteLasMacTransportChannelBitrate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTransportChannelBitrate message, FormatData formatData, TextDecoderContext context)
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
            if (message.OptionalcollectionTime != null)
            {
                formatData.BeginIE(IeCollectionTime.GetName(message.OptionalcollectionTime), IeCollectionTime.GetValueText(message.OptionalcollectionTime));
                IeCollectionTime.FormatIE(message.OptionalcollectionTime, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltrChBitrate != null)
            {
                formatData.BeginIE(IeTrChBitrate.GetName(message.OptionaltrChBitrate), IeTrChBitrate.GetValueText(message.OptionaltrChBitrate));
                IeTrChBitrate.FormatIE(message.OptionaltrChBitrate, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalmacUlBitrate != null)
            {
                formatData.BeginIE(IeDorbeTraBitrate.GetName(message.OptionalmacUlBitrate), IeDorbeTraBitrate.GetValueText(message.OptionalmacUlBitrate));
                IeDorbeTraBitrate.FormatIE(message.OptionalmacUlBitrate, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalmacDlBitrate != null)
            {
                formatData.BeginIE(IeMacDlBitrate.GetName(message.OptionalmacDlBitrate), IeMacDlBitrate.GetValueText(message.OptionalmacDlBitrate));
                IeMacDlBitrate.FormatIE(message.OptionalmacDlBitrate, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTransportChannelBitrate decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTransportChannelBitrate;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
