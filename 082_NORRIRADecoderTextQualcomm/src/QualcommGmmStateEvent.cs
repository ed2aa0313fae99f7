/*
 * Writes a decoded Qualcomm GMM state event to text output. The public FormatMessage accepts any
 * Message and narrows it to this event type. The private overload then decodes the event and
 * passes it to a formatter that is looked up by name through reflection. Nothing reaches
 * formatData unless decoding succeeds and that formatter is found.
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

    [Message(MessageIdentity.QualcommGmmStateEvent), DisplayName("GMM State Event"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGmmStateEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGmmStateEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The formatter is looked up by the name IdentifiedNasMessageFormatter in the
                // executing assembly. When the lookup returns null, the event is decoded but no
                // fields are written.
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    // The target is null, so the resolved method must be static. Its parameters
                    // must take the message, formatData and context in this order, or Invoke
                    // throws.
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGmmStateEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGmmStateEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            // True means only that the message was of this type, not that decoding or formatting
            // produced any output.
            return flag;
        }
    }
}
