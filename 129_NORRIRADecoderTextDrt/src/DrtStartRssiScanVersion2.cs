namespace NORRIRA.Decoder.Text.Drt
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using Table = NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)29206)]
    [DisplayName("DRT Start RSSI Scan v2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtStartRssiScanVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtStartRssiScanVersion2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (!message.TryDecodeMessage())
            {
                return;
            }            
            var methodFormat = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE_MultiRadioHeader", Assembly.GetExecutingAssembly());
            if (methodFormat != null)
            {
                methodFormat.Invoke(null, new object[] { message, formatData, context });
            }            
            formatData.AddField("Task ID", message.TaskId);
            formatData.BeginIE("BAND", IeAsciiString_NullTerminated.GetValueText(message.Band));
            IeAsciiString_NullTerminated.FormatIE(message.Band, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("SCAN TYPE", IeAsciiString_NullTerminated.GetValueText(message.ScanType));
            IeAsciiString_NullTerminated.FormatIE(message.ScanType, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("SCAN MODE", IeAsciiString_NullTerminated.GetValueText(message.ScanMode));
            IeAsciiString_NullTerminated.FormatIE(message.ScanMode, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Priority", IePriority.GetValueText(message.Priority));
            IePriority.FormatIE(message.Priority, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Sampling", IeSampling.GetValueText(message.Sampling));
            IeSampling.FormatIE(message.Sampling, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("LOGGING MODE", IeAsciiString_NullTerminated.GetValueText(message.LoggingMode));
            IeAsciiString_NullTerminated.FormatIE(message.LoggingMode, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeChannelFrequencyVector.GetName(message.Channels), IeChannelFrequencyVector.GetValueText(message.Channels));
            IeChannelFrequencyVector.FormatIE(message.Channels, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("BANDWIDTH", IeAsciiString_NullTerminated.GetValueText(message.Bandwidth));
            IeAsciiString_NullTerminated.FormatIE(message.Bandwidth, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Decodes the provided message.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns>Whether or not the message is decoded.</returns>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var decoded = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtStartRssiScanVersion2;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
