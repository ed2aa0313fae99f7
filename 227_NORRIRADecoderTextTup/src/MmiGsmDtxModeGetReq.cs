using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// A static class that defines the formatter for the
    /// MMI_GSM_DTX_MODE_GET_REQ message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.MMI_GSM_DTX_MODE_GET_REQ)] // OSI Identifier: 0xA226
    [DisplayName("MMI_GSM_DTX_MODE_GET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MmiGsmDtxModeGetReq
    {
        /// <summary>
        /// A method that formats the MMI_GSM_DTX_MODE_GET_REQ message.
        /// </summary>
        /// <param name="message">The message object that should be formatted.</param>
        /// <param name="formatData">The structure that holds all formatted message data.</param>
        /// <param name="context">The context of the decoder.</param>
        static void FormatMessage(Messages.Tup.MmiGsmDtxModeGetReq message, FormatData formatData, TextDecoderContext context)
        {
            // Make sure that the received buffer is of correct type.
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            MethodInfo sharedFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.Common.MmiGsmDtxModeGetReq", Assembly.GetExecutingAssembly());
            if (sharedFormatMethod != null)
            {
                sharedFormatMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// A method that formats the MMI_GSM_DTX_MODE_GET_REQ message.
        /// </summary>
        /// <remarks>
        /// This method is used by the library to format the message. Do not remove or modify this method.
        /// </remarks>
        /// <param name="message">The message object that should be formatted.</param>
        /// <param name="formatData">The structure that holds all formatted message data.</param>
        /// <param name="context">The context of the decoder.</param>
        /// <returns>True if the message was formatted, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            if (message is Messages.Tup.MmiGsmDtxModeGetReq)
            {
                FormatMessage((Messages.Tup.MmiGsmDtxModeGetReq) message, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
