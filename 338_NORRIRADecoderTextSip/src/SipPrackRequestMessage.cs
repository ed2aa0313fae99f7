using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Sip;

using IMessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.Sip
{
    /// <summary>
    /// Contains the required void FormatMessage method
    /// </summary>
    [MessageAttribute(IMessageIdentity.SipPrackRequest)]
    [DisplayName("SIP PRACK Request")]
    public static class SipPrackRequestMessage
    {
        /// <summary>The required void FormatMessage.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">Context for this decode.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Sip.SipPrackRequestMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) 
            {                
                MethodInfo factoryMethod = TextUtility.GetFormatMessageMethod("SipRequestMessage", Assembly.GetExecutingAssembly());
                if (factoryMethod != null)
                {
                    factoryMethod.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        /// <summary>Formats the message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">Context for this decode.</param>
        /// <returns>System.Boolean.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool ok = false;

            NORRIRA.Decoder.Messages.Sip.SipPrackRequestMessage concreteMessage = message as NORRIRA.Decoder.Messages.Sip.SipPrackRequestMessage;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatter, context);    
                ok = true;
            }

            return ok;
        }

        /// <summary>Gets the format message handler to be used by the TextDecoder.</summary>
        /// <returns>FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

        /// <summary>Gets the additional information text.</summary>
        /// <param name="message">The message.</param>
        /// <returns>System.String.</returns>
        public static string GetAdditionalInfoText(Message message)
        {
            return SipRequestMessage.GetAdditionalInfoText(message);
        }

        /// <summary>Creates the get additional information text handler.</summary>
        /// <returns>GetAdditionalInfoTextHandler.</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
