using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text Decoder for QualcommQuavilorImsStackRtpRxInfoMessage
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommQuavilorImsStackRtpRxInfoMessage)]
    [DisplayName("IMS Stack RTP RX Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommQuavilorImsStackRtpRxInfoMessage
    {
        /// <summary>
        /// Formats the text for the QualcommQuavilorImsStackRtpRxInfoMessage message.
        /// </summary>
        /// <param name="message">The QualcommQuavilorImsStackRtpRxInfoMessage message</param>
        /// <param name="formatData">The format data of the message</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommQuavilorImsStackRtpRxInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Invoke the Shared Utility FormatMessage
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.SharedUtility.SharedUtilityImsRtpRxInfo", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Payload Type", message.PayloadType);
                formatData.AddField("Codec Rate", message.CodecRate);
                formatData.AddField("RTP SN", message.RtpSequenceNumber);
                formatData.AddField("Payload Length", message.PayloadLength);
                formatData.AddField("SSRC", message.Ssrc);
                formatData.AddField("RX Time (STAMP)", message.ReceiveTimestamp);
                formatData.AddField("RTP TS", message.RtpTimestamp);
                formatData.AddField("Num Frames in Current Packet", message.NumberOfFrames);
                formatData.AddField("AJB_Q_PENDING", message.AjbQPending);
                string hexValue = string.Empty;
                if (message.Payload != null)
                {
                    // Payload
                    formatData.BeginArray("Payload", string.Empty);
                    foreach (var item in message.Payload)
                    {
                        hexValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(hexValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>Formats the text for the QualcommQuavilorImsStackRtpRxInfoMessage message.</summary>
        /// <param name="message">The QualcommQuavilorImsStackRtpRxInfoMessage message</param>
        /// <param name="formatData">The format data of the message</param>
        /// <param name="context">The text decoder context</param>
        /// <returns>True, if the message was formatted; False, otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.Qualcomm.QualcommQuavilorImsStackRtpRxInfoMessage specificMessage = message as Messages.Qualcomm.QualcommQuavilorImsStackRtpRxInfoMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
