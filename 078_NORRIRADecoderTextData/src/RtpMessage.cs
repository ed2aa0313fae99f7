using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data 
{
    /// <summary>
    /// Text formatter for the RtpMessage message
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RTP_MESSAGE)]
    [DisplayName("RTP Message")]
    public static class RtpMessage
    {
        /// <summary>
        /// Makes nice formatting of packages recieved from channel
        /// </summary>
        /// <param name="message">Message decoded from channel</param>
        /// <param name="formatData">Formatter</param>
        /// <param name="context">Context</param>
        /// <returns>is message formatted</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            if (message is NORRIRA.Decoder.Messages.Data.RtpMessage)
            {
                RtpMessage.FormatMessage(message as NORRIRA.Decoder.Messages.Data.RtpMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }

        /// <summary>
        /// Get addition info test for the message
        /// </summary>
        /// <param name="message">Message to be added</param>
        /// <returns>message formatted in string </returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.RtpMessage message)
        {
            if (message.TryDecodeMessage())
            {
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, "Seq={0} SSRC={1}", message.RtpHeader.SeqNo, message.RtpHeader.SyncSrc);
            }
            return string.Empty;
        }

        /// <summary>
        /// Get additional info text
        /// </summary>
        /// <param name="message">Message package</param>
        /// <returns>Formatted message package in string</returns>
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string returnValue = string.Empty;
            if (message is NORRIRA.Decoder.Messages.Data.RtpMessage)
            {
                returnValue = ((NORRIRA.Decoder.Messages.Data.RtpMessage)message).GetAdditionalInfoText();
            }
            return returnValue;
        }

        /// <summary>
        /// Handler for getting starnarded string
        /// </summary>
        /// <returns>Standarded string</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(RtpMessage.GetAdditionalInfoText);
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.RtpMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                if (message.Context.HeaderMessage != null)
                {
                    MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.RecursiveGetFormatMessageMethod(message.Context.HeaderMessage.GetType());

                    if (formatMethod != null)
                    {
                        // The payload is first formatted in a separate formatData,
                        // so that it is only added when the format method produces any output.
                        PlainFormatData separateData = new PlainFormatData();
                        separateData.BeginIE("RTP Payload");
                        int startLength = separateData.FormattedMessage.Length;
                        formatMethod.Invoke(null, new object[] { message.Context.HeaderMessage, separateData, context });

                        if (separateData.FormattedMessage.Length > startLength)
                        {
                            formatData.BeginIE("RTP Payload");
                            formatMethod.Invoke(null, new object[] { message.Context.HeaderMessage, formatData, context });
                            formatData.EndIE();
                        }
                    }
                }

                formatData.BeginIE(IeRTPHeader.GetName(message.RtpHeader), (object)IeRTPHeader.GetValueText(message.RtpHeader));
                IeRTPHeader.FormatIE(message.RtpHeader, formatData, context);
                formatData.EndIE();

                if (message.RtpPayload != null)
                {
                    formatData.BeginArray("RTP Payload", string.Empty);

                    foreach (byte payloadElement in message.RtpPayload)
                    {
                        formatData.BeginArrayItem(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", payloadElement));
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
    }
}
