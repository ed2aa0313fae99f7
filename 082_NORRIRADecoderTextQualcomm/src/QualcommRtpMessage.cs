/*
 * Formats decoded RTP messages in two steps. First it calls a formatter found by name through
 * TextUtility.GetFormatMessageMethod in this assembly, then it formats the header through
 * IeQualcommRtpMessageHeader.FormatIE. The DataModel.Message overload filters by runtime type, and
 * CreateFormatMessageHandler wraps that overload as a handler.
 */
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("RTP Message")]
    [Message(IdentityRepository.MessageIdentity.qualcommRtp)]
    public static class QualcommRtpMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context not needed but signature must be this way")]
        public static void FormatMessage(this Decoder.Messages.Qualcomm.QualcommRtpMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The lookup is by the name RtpMessage. If no method is found, that step is
                // skipped but the header is still formatted. Invoke is given no target object, so
                // the found method is called as a static method.
                MethodInfo methodCall = TextUtility.GetFormatMessageMethod("RtpMessage", Assembly.GetExecutingAssembly());
                if (methodCall != null)
                {
                    methodCall.Invoke(null, new object[] { message, formatter, context });
                }
                IeQualcommRtpMessageHeader.FormatIE(message.MessageHeader, formatter, context);
            }
        }

        /// <summary>
        /// Returns false for other message types without writing anything.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageHandled = false;
            var value = message as Messages.Qualcomm.QualcommRtpMessage;
            if (value != null)
            {
                FormatMessage(value, formatter, context);
                messageHandled = true;
            }
            return messageHandled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(QualcommRtpMessage.FormatMessage);
        }
    }
}
