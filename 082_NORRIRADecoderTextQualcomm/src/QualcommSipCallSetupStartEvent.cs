/*
 * Formats a Qualcomm SIP call setup start event. The public FormatMessage checks the message type
 * and returns whether it matched. The private overload decodes the event and hands it to a
 * reflection-resolved formatter that writes the fields into formatData.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("SIP Call Setup Start Event"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.QualcommSipCallSetupStartEvent)]
    public static class QualcommSipCallSetupStartEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSipCallSetupStartEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The formatter is found by the name IdentifiedNasMessageFormatter in this
                // assembly. If it is missing, the decoded event produces no fields.
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    // The resolved method is invoked as static, with the event, formatData and
                    // context as its three arguments.
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommSipCallSetupStartEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSipCallSetupStartEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            // False means the message was null or of another type. True does not promise that any
            // fields were added.
            return flag;
        }
    }
}
