/*
 * Formatting entry points for SIP UPDATE response messages. The typed FormatMessage extension
 * decodes the message and, if that succeeds, looks up a style formatter by name in this assembly
 * and invokes it through reflection. The untyped overload filters a general Message down to this
 * type, and the Create methods wrap both entry points as handler delegates.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Text.Sip
{
    using System.Reflection;
    #region Using Directives
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Sip;
    #endregion
    [System.ComponentModel.DisplayNameAttribute("SIP UPDATE Response")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)56605)]
    public static class SipUpdateResponseMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipUpdateResponseMessage message, FormatData formatter, TextDecoderContext context)
        {
            // If decoding fails or no style method is found, nothing is written to the formatter.
            if (message.TryDecodeMessage())
            {
                MethodInfo styleFormatterMethod = TextUtility.GetFormatMessageMethod("FormatMessageStyle-V1", Assembly.GetExecutingAssembly());
                if (styleFormatterMethod != null)
                {
                    // The null target means the found method must be static and take message,
                    // formatter and context in this order.
                    styleFormatterMethod.Invoke(null, new object[] { message, formatter, context });
                    return;
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retVal = false;
            // The as cast yields null for any other message type and for null input, so those
            // cases return false.
            NORRIRA.Decoder.Messages.Sip.SipUpdateResponseMessage informatioN_RESPONSE_EVENT = message as NORRIRA.Decoder.Messages.Sip.SipUpdateResponseMessage;
            if (informatioN_RESPONSE_EVENT != null)
            {
                FormatMessage(informatioN_RESPONSE_EVENT, formatter, context);
                // True reports only that the type matched, not whether decoding or style
                // formatting succeeded.
                retVal = true;
            }
            return retVal;
        }
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            // The additional info text comes unchanged from the shared SIP response logic.
            return SipResponseMessage.GetAdditionalInfoText(message);
        }
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
