/*
 * Formats an IMS stack message into text fields. Unlike the event report formatter, it invokes the
 * reflected FormatMessage method before decoding, so that output is written even when decoding
 * later fails. The Media-Type field is added only after a successful decode. The untyped overload
 * filters by message type, and CreateFormatMessageHandler exposes it as a delegate.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.QualcommQuavilorImsStackMessage)]
    [DisplayName("IMS Stack Message")]
    public static class QualcommQuavilorImsStackMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackMessage message, FormatData formatter, TextDecoderContext context)
        {
            var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            // When no method is found, the reflected step is skipped and decoding still runs.
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatter, context });
            }

            if (message.TryDecodeMessage())
            {
                formatter.AddField("Media-Type", message.MediaType);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;
            // A false return means the message was of another type and nothing was formatted.
            var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQuavilorImsStackMessage;
            if (m != null)
            {
                FormatMessage(m, formatter, context);
                returnValue = true;
            }
            return returnValue;
        }
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

    }
}
