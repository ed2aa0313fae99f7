/*
 * Formats a Qualcomm timer expired event. A general Message is cast to this type, decoded, and
 * passed to a formatter that is resolved by name through reflection. If decoding fails or no
 * formatter is found, the method returns early.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("Timer Expired Event"), Message(MessageIdentity.QualcommTimerExpiredEvent), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommTimerExpiredEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTimerExpiredEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                // Calling Invoke on a null MethodInfo would throw a NullReferenceException, so a
                // missing formatter ends the method quietly.
                if (methodInfo == null)
                {
                    return;
                }
                // The invoked method must be static and must accept the event, formatData and
                // context in this order.
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            // The as cast yields null for null input or a different message type, so formatData
            // stays untouched and false is returned.
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTimerExpiredEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTimerExpiredEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
