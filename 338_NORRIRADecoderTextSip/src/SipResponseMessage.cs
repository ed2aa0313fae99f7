namespace NORRIRA.Decoder.Text.Sip
{
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;

    /// <summary>
    /// This is an extensions class of the sipResponseMessage class
    /// </summary>
    public static class SipResponseMessage
    {
        /// <summary>The name of this formatter type, which the request and response formatters hand on to.</summary>
        public const string SipMessageType = "NORRIRA.Decoder.Text.Sip.SipResponseMessage";

        /// <summary>
        /// This method decodes the message in Textform
        /// </summary>
        /// <param name="message">The message to decode</param>
        /// <param name="formatter">The format data to decode</param>
        /// <param name="context">The decoder context</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipResponseMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sipTextMethodInfo = TextUtility.GetFormatMessageMethod("SIP", Assembly.GetExecutingAssembly());
                if (sipTextMethodInfo != null)
                {
                    sipTextMethodInfo.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        /// <summary>
        /// This method decodes message in text form without instatiate of class
        /// </summary>
        /// <param name="message">The message to decode</param>
        /// <param name="formatter">The format data to decode</param>
        /// <param name="context">The decoder context</param>
        /// <returns>True, if a suitable decoder for the message exists</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            var messageToDecode = message as NORRIRA.Decoder.Messages.Sip.SipResponseMessage;
            if (messageToDecode != null)
            {
                FormatMessage(messageToDecode, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates a new instance of <see cref="FormatMessageHandler"/> delegate
        /// </summary>
        /// <returns>An instance of <see cref="FormatMessageHandler"/> delegate that target the appropriate method</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        /// <summary>
        /// Collects additional information to display in the column of the main grid
        /// </summary>
        /// <param name="message">The message to decode</param>
        /// <returns>Get additional info message</returns>
        public static string GetAdditionalInfoText(Message message)
        {
            string resultMessage = string.Empty;
            var messageToDecode = message as NORRIRA.Decoder.Messages.Sip.SipResponseMessage;

            if (messageToDecode != null)
            {
                if (messageToDecode.TryDecodeMessage())
                {
                    if (messageToDecode.StatusLine != null)
                    {
                        resultMessage = string.Format(
                            CultureInfo.InvariantCulture,
                            "{0} {1}",
                            messageToDecode.StatusLine.StatusCode.ToString(CultureInfo.InvariantCulture),
                            messageToDecode.StatusLine.ReasonPhrase);
                    }
                }
            }

            return resultMessage;
        }

        /// <summary>
        /// Creates a new instance of <see cref="GetAdditionalInfoTextHandler"/> delegate
        /// </summary>
        /// <returns>An instance of <see cref="GetAdditionalInfoText"/> delegate that target the appropriate method</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return (message) => GetAdditionalInfoText(message);
        }
    }
}
