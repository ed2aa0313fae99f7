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
    [Message(MessageIdentity.TvpLteLasRlcChannelBitrate)]
    [DisplayName("E-RLC Channel Bitrate")]
    public static class TvpLteLasRlcChannelBitrate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcChannelBitrate message, FormatData formatData, TextDecoderContext context)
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
            if (message.OptionalCollectionTime != null)
            {
                formatData.BeginIE(IeCollectionTime.GetName(message.OptionalCollectionTime), IeCollectionTime.GetValueText(message.OptionalCollectionTime));
                IeCollectionTime.FormatIE(message.OptionalCollectionTime, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalRlcBitrate != null)
            {
                formatData.BeginIE(IeLteRlcBitrate.GetName(message.OptionalRlcBitrate), IeLteRlcBitrate.GetValueText(message.OptionalRlcBitrate));
                IeLteRlcBitrate.FormatIE(message.OptionalRlcBitrate, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalUlStatistics != null)
            {
                formatData.BeginIE(IeLteRlcUlStatistics.GetName(message.OptionalUlStatistics), IeLteRlcUlStatistics.GetValueText(message.OptionalUlStatistics));
                IeLteRlcUlStatistics.FormatIE(message.OptionalUlStatistics, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDlStatistics != null)
            {
                formatData.BeginIE(IeLteRlcDlStatistics.GetName(message.OptionalDlStatistics), IeLteRlcDlStatistics.GetValueText(message.OptionalDlStatistics));
                IeLteRlcDlStatistics.FormatIE(message.OptionalDlStatistics, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcChannelBitrate decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcChannelBitrate;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
