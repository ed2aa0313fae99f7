using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Sip
{
    /// <summary>
    ///     Class containing static methods that create FormatMessage and AdditionalInfo
    ///     delegates based on a sip unrecognized response message.
    /// </summary>
    [MessageAttribute(SipMessageIdentity.SipUnrecognizedResponseMessage)]
    [DisplayName("SIP Response")]
    public static class SipUnrecognizedResponseMessage
    {
        /// <summary>
        ///     Formats the content of the Sip unrecognized response message.
        /// </summary>
        /// <param name="message">Sip unrecognized response message</param>
        /// <param name="formatter">Format data to use for formatting</param>
        /// <param name="context">Message context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipUnrecognizedResponseMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(
                    Resources.SipResponseMessage, Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        ///     Formats the content of the Sip unrecognized message.
        /// </summary>
        /// <param name="message">Sip unrecognized response message</param>
        /// <param name="formatter">Format data to use for formatting</param>
        /// <param name="context">Message context</param>
        /// <returns>true if the handler processed the message, otherwise false.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.Sip.SipUnrecognizedResponseMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        ///     Creates the format message delegate.
        /// </summary>
        /// <returns>A format message handler delegate.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        /// <summary>
        ///     Gets the additional info text.
        /// </summary>
        /// <param name="message">Sip unrecognized response message</param>
        /// <returns>Additional info text</returns>
        public static string GetAdditionalInfoText(DataModel.Message message)
        {
            return SipResponseMessage.GetAdditionalInfoText(message);
        }

        /// <summary>
        ///     Creates the additional info text delegate.
        /// </summary>
        /// <returns>Additional info text delegate.</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
    }
}
