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
    /// NET_GSM_TIMING_ADVANCE_SET_REQ message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.NET_GSM_TIMING_ADVANCE_SET_REQ)] // OSI Identifier: 0xA29F
    [DisplayName("NET_GSM_TIMING_ADVANCE_SET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmTimingAdvanceSetReq
    {
        /// <summary>
        /// A method that formats the NET_GSM_TIMING_ADVANCE_SET_REQ message.
        /// </summary>
        /// <param name="message">The message object that should be formatted.</param>
        /// <param name="formatData">The structure that holds all formatted message data.</param>
        /// <param name="context">The context of the decoder.</param>
        static void FormatMessage(Messages.Tup.NetGsmTimingAdvanceSetReq message, FormatData formatData, TextDecoderContext context)
        {
            // Make sure that the received buffer is of correct type.
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            MethodInfo sharedFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.Common.NetGsmTimingAdvanceSetReq", Assembly.GetExecutingAssembly());
            if (sharedFormatMethod != null)
            {
                sharedFormatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Timing Advance Mode", message.TimingAdvanceMode);
            formatData.AddField("Timing Advance", message.TimingAdvance);
        }

        /// <summary>
        /// A method that formats the NET_GSM_TIMING_ADVANCE_SET_REQ message.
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

            if (message is Messages.Tup.NetGsmTimingAdvanceSetReq)
            {
                FormatMessage((Messages.Tup.NetGsmTimingAdvanceSetReq) message, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
