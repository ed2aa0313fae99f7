using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [Message(MessageIdentity.LogConversationQuavilorImsRtpTx)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("IMS Stack RTP TX Info Message")]
    public static class QualcommQuavilorImsStackRtpTxInfoMessage
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackRtpTxInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var function = TextUtility.GetFormatMessageMethod("FormatQualcommQuavilorImsStackRtpTxInfoMessage", Assembly.GetExecutingAssembly());
                if (function != null)
                {
                    function.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.AddField("Payload Type", message.PayloadType);
                formatData.AddField("Codec Rate", message.CodecRate);
                formatData.AddField("RTP Sequence No.", message.RtpSequenceNumber);
                formatData.AddField("Payload Length", message.PayloadLength);
                formatData.AddField("SSRC", message.Ssrc);
                formatData.AddField("Send Timestamp", message.SendTimestamp);
                formatData.AddField("RTP Timestamp", message.RtpTimestamp);
                string hexTest = string.Empty;
                if (message.Payload != null)
                {
                    formatData.BeginArray("Payload", hexTest);
                    foreach (var bt in message.Payload)
                    {
                        byte hexvalue = bt;
                        // currently taking this string as a hex value.
                        hexTest = string.Format("{0:X2}", hexvalue);

                        formatData.BeginArrayItem(hexTest);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output FormatData object.</param>
        /// <param name="context">The context.</param>
        /// <returns>A value indicating if the message is processed.</returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool processed = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackRtpTxInfoMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackRtpTxInfoMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                processed = true;
            }
            
            return processed;
        }
    }
}
