using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Sip
{
    /// <summary>
    ///     Class containing static methods that create FormatMessage and AdditionalInfo
    ///     delegates based on a sip unrecognized message.
    /// </summary>
    [DisplayName("SIP Message")]
    [MessageAttribute(SipMessageIdentity.SipUnrecognizedMessage)]
    public static class SipUnrecognizedMessage
    {
        /// <summary>
        ///     Formats the content of the sip unrecognized message.
        /// </summary>
        /// <param name="message">Sip unrecognized message</param>
        /// <param name="formatter">Format data to use for formatting</param>
        /// <param name="context">Message context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipUnrecognizedMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(Resources.SipMessage, Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        ///     Formats the content of the Sip unrecognized message.
        /// </summary>
        /// <param name="message">Sip unrecognized message</param>
        /// <param name="formatter">Format data to use for formatting</param>
        /// <param name="context">Message context</param>
        /// <returns>true if the handler processed the message, otherwise false.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.Sip.SipUnrecognizedMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        ///     Creates the format message content handler.
        /// </summary>
        /// <returns>A format message content handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        /// <summary>
        ///     Gets the additional info text.
        /// </summary>
        /// <param name="message">Sip unrecognized message</param>
        /// <returns>Additional info text string</returns>
        public static string GetAdditionalInfoText(DataModel.Message message)
        {
            var result = string.Empty;
            var msg = message as NORRIRA.Decoder.Messages.Sip.SipBaseMessage;
            if (msg != null && msg.TryDecodeMessage())
            {
                var additionalInfoMethod = TextUtility.RecursiveGetGetAdditionalInfoTextMethod(msg.Context.HeaderMessage.GetType()); 
                if (additionalInfoMethod != null)
                {
                    result = (string)additionalInfoMethod.Invoke(null, new object[] { msg.Context.HeaderMessage });
                }
            }

            return result;            
           
        }

        /// <summary>
        ///     Creates the get additional info text handler.
        /// </summary>
        /// <returns>Get additional info text handler</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
    }
}
