namespace NORRIRA.Decoder.Text.Sip
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;

    /// <summary>
    /// This is an extensions class of the sipBaseMessage class
    /// </summary>
    public static class SipBaseMessage
    {
        /// <summary>
        /// Calls the decoder to decode the message
        /// </summary>
        /// <param name="message">The message to decode</param>
        /// <param name="formatData">Common format data object</param>
        /// <param name="context">The decoder context</param>
        /// <returns>True, if a suitable decoder for the message exists</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var messageToDecode = message as NORRIRA.Decoder.Messages.Sip.SipBaseMessage;

            if (messageToDecode != null)
            {
                FormatMessage(messageToDecode, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Formats the header of the message and the message text
        /// </summary>
        /// <param name="message">The message to decode</param>
        /// <param name="formatData">Common format data object</param>
        /// <param name="context">The decoder context</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
                    "Microsoft.Design",
                    "CA1011",
                    Justification = "Message could be more generic type, but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
           "Microsoft.Globalization",
           "CA1303:Do not pass literals as localized parameters",
           MessageId = "NORRIRA.Decoder.Framework.Text.FormatData.AddTextBody(System.String)",
           Justification = "Reviwed, suppression is OK here")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipBaseMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() && message.Context.HeaderMessage != null)
            {
                System.Type type =  message.Context.HeaderMessage.GetType();
                MethodInfo mi = TextUtility.RecursiveGetFormatMessageMethod(type);
                if (mi != null)
                {
                    FormatData lengthComputer = new PlainFormatData();
                    lengthComputer.BeginIE("SIP");
                    int length = lengthComputer.FormattedMessage.Length;
                    mi.Invoke(
                        null,
                        new object[] { message.Context.HeaderMessage, lengthComputer, context });
                    if (lengthComputer.FormattedMessage.Length > length)
                    {
                        formatData.BeginIE("SIP");
                        mi.Invoke(
                            null,
                            new object[] { message.Context.HeaderMessage, formatData, context });
                        formatData.EndIE();
                    }
                }

                formatData.AddTextBody((message.MessageText.Length == 0) ? "[No Text]" : message.MessageText);
            }
        }
    }
}
