namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Partial definition of the NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcDataCounters for text
    /// decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NokiaGsmRlcDataCountersIdentity)]
    [DisplayName("GSM RLC Data Counters")]
    public static class NokiaGsmRlcDataCounters
    {
        /// <summary>
        /// Formats a NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcDataCounters message into a string.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// The output.
        /// </param>
        /// <param name="context">
        /// Associated context.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcDataCounters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Tech.NokiaBandIndicatorFormatter", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Downlink Bytes Per Second", message.DownlinkBytesPerSecond);
                formatData.AddField("Uplink Bytes Per Second", message.UplinkBytesPerSecond);
                formatData.AddField("Ack Received Bytes", message.AckReceivedBytes);
                formatData.AddField("Unack Received Bytes", message.UnackReceivedBytes);
                formatData.AddField("Ack Sent Bytes", message.AckSentBytes);
                formatData.AddField("Unack Sent Bytes", message.UnackSentBytes);
                formatData.AddField("Bytes Resent", message.BytesResent);
                formatData.AddField("Ack Bytes Duplicated", message.AckBytesDuplicated);
                formatData.AddField("Unack Bytes Duplicated", message.UnackBytesDuplicated);
                formatData.AddField("Uplink Acknowledged Bytes Per Second", message.UplinkAcknowledgedBytesPerSecond);
                formatData.AddField("Downlink Acknowledged Bytes Per Second", message.DownlinkAcknowledgedBytesPerSecond);
                formatData.AddField("Uplink Unacknowledged Bytes Per Second", message.UplinkUnacknowledgedBytesPerSecond);
                formatData.AddField("Downlink Unacknowledged Bytes Per Second", message.DownlinkUnacknowledgedBytesPerSecond);
            }
        }
        
        /// <summary>
        /// Formats a generic NORRIRA.DataModel.Message into a string.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// Tthe output.
        /// </param>
        /// <param name="context">
        /// Associated context.
        /// </param>
        /// <returns>
        /// True if this formatter can format the incoming message, otherwise false.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcDataCounters item = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcDataCounters);
            if ((item != null))
            {
                FormatMessage(item, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
