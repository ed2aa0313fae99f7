using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Provides text formatting specific to a Qualcomm LTE NAS EMM Security Protected Message.
    /// </summary>
    [DisplayName("LTE NAS EMM DL Security Protected Message")]
    [Message(IdentityRepository.MessageIdentity.qualcommLteNasEmmDownlinkSecurityProtected)]
    public static class QualcommLteNasEmmDownlinkSecurityProtectedMessage
    {
        /// <summary>
        /// Populates a FormatData object with the formatted text of the specified message.
        /// </summary>
        /// <param name="message">Decoder.Messages.Qualcomm.QualcommLteNasEmmDownlinkSecurityProtectedMessage object containing the decoded message.</param>
        /// <param name="formatter">NORRIRA.Decoder.Framework.Text.FormatData object to which the converted text is appended.</param>
        /// <param name="context">NORRIRA.Decoder.Framework.Text.TextDecoderContext providing details of the runtime environment.</param>
        public static void FormatMessage(this Decoder.Messages.Qualcomm.QualcommLteNasEmmDownlinkSecurityProtectedMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodCall = TextUtility.GetFormatMessageMethod("LteNasEmmDownlinkSecurityProtectedMessage", Assembly.GetExecutingAssembly());
                if (methodCall != null)
                {
                    methodCall.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        /// <summary>
        /// Provides text formatting specific to a Qualcomm LTE NAS EMM Security Message.
        /// </summary>
        /// <param name="message">DataModel.Message object containing the decoded message.</param>
        /// <param name="formatter">NORRIRA.Decoder.Framework.Text.FormatData object to which the converted text is appended.</param>
        /// <param name="context">NORRIRA.Decoder.Framework.Text.TextDecoderContext providing details of the runtime environment.</param>
        /// <returns>Boolean indicating if the message was handled or not.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageHandled = false;
            var value = message as Messages.Qualcomm.QualcommLteNasEmmDownlinkSecurityProtectedMessage;
            if (value != null)
            {
                FormatMessage(value, formatter, context);
                messageHandled = true;
            }
            return messageHandled;
        }

        /// <summary>
        /// Creates and initializes a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for decoding the Qualcomm LTE NAS EMM Downlink Security Protected Message type.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
