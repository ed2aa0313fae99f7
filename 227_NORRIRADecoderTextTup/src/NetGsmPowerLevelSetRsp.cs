using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// A static class that defines the formatter for the
    /// NET_GSM_POWER_LEVEL_SET_RSP message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.NET_GSM_POWER_LEVEL_SET_RSP)] // OSI Identifier: 0xA29C
    [DisplayName("NET_GSM_POWER_LEVEL_SET_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmPowerLevelSetRsp
    {
        /// <summary>
        /// A method that formats the NET_GSM_POWER_LEVEL_SET_RSP message.
        /// </summary>
        /// <param name="message">The message object that should be formatted.</param>
        /// <param name="formatData">The structure that holds all formatted message data.</param>
        /// <param name="context">The context of the decoder.</param>
        static void FormatMessage(Messages.Tup.NetGsmPowerLevelSetRsp message, FormatData formatData, TextDecoderContext context)
        {
            // Make sure that the received buffer is of correct type.
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            MethodInfo sharedFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.Common.NetGsmPowerLevelSetRsp", Assembly.GetExecutingAssembly());
            if (sharedFormatMethod != null)
            {
                sharedFormatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText( message.result ));
            IeGenericResponseResult.FormatIE(message.result, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// A method that formats the NET_GSM_POWER_LEVEL_SET_RSP message.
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

            if (message is Messages.Tup.NetGsmPowerLevelSetRsp)
            {
                FormatMessage((Messages.Tup.NetGsmPowerLevelSetRsp) message, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
