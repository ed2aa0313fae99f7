/*
 * Formats a Qualcomm IMS SIP session failure event. The public overload checks the message type.
 * The private overload decodes the event, runs a formatter resolved by reflection, and then adds
 * the SIP call id as its own field.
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
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("IMS SIP Session Failure Event"), Message(MessageIdentity.QualcommImsSipSessionFailureEvent), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsSipSessionFailureEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionFailureEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                // This sits outside the null check, so the call id field is added whenever
                // decoding succeeds, even if no formatter was found. It is added after the
                // reflected formatter has run.
                formatData.AddField("Sip Call Id", message.SipCallId);
            }
        }

        /// <summary>
        /// Returns true for every message of this event type, including ones that fail to decode.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            // A null message or one of another type makes msg null, so the method returns false.
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionFailureEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionFailureEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
