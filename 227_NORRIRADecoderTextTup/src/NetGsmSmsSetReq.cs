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
    /// NET_GSM_SMS_SET_REQ message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.NET_GSM_SMS_SET_REQ)] // OSI Identifier: 0xA296
    [DisplayName("NET_GSM_SMS_SET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmSmsSetReq
    {
        /// <summary>
        /// A method that formats the NET_GSM_SMS_SET_REQ message.
        /// </summary>
        /// <param name="message">The message object that should be formatted.</param>
        /// <param name="formatData">The structure that holds all formatted message data.</param>
        /// <param name="context">The context of the decoder.</param>
        static void FormatMessage(Messages.Tup.NetGsmSmsSetReq message, FormatData formatData, TextDecoderContext context)
        {
            // Make sure that the received buffer is of correct type.
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            MethodInfo sharedFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.Common.NetGsmSmsSetReq", Assembly.GetExecutingAssembly());
            if (sharedFormatMethod != null)
            {
                sharedFormatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            string tempString = string.Empty;
            if ( message.SMSSetReq != null )
            {
                formatData.BeginArray("Sms Set Req", string.Empty);
                foreach (byte iTemp in message.SMSSetReq)
                {
                    tempString = string.Format("0x{0:X2}", iTemp);
                    formatData.BeginArrayItem(tempString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// A method that formats the NET_GSM_SMS_SET_REQ message.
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

            if (message is Messages.Tup.NetGsmSmsSetReq)
            {
                FormatMessage((Messages.Tup.NetGsmSmsSetReq) message, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
