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
    [Message(MessageIdentity.TvpLteLasPdcpChannelBitrate)]
    [DisplayName("E-PDCP Channel Bitrate")]
    public static class TvpLteLasPdcpChannelBitrate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpChannelBitrate message, FormatData formatData, TextDecoderContext context)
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
            if (message.OptionalPdcpBitrate != null)
            {
                formatData.BeginIE(IeLtePdcpBitrate.GetName(message.OptionalPdcpBitrate), IeLtePdcpBitrate.GetValueText(message.OptionalPdcpBitrate));
                IeLtePdcpBitrate.FormatIE(message.OptionalPdcpBitrate, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalUlStatistics != null)
            {
                formatData.BeginIE(IeLtePdcpUlStatistics.GetName(message.OptionalUlStatistics), IeLtePdcpUlStatistics.GetValueText(message.OptionalUlStatistics));
                IeLtePdcpUlStatistics.FormatIE(message.OptionalUlStatistics, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDlStatistics != null)
            {
                formatData.BeginIE(IeLtePdcpDlStatistics.GetName(message.OptionalDlStatistics), IeLtePdcpDlStatistics.GetValueText(message.OptionalDlStatistics));
                IeLtePdcpDlStatistics.FormatIE(message.OptionalDlStatistics, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpChannelBitrate decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpChannelBitrate;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
