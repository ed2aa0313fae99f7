/*
 * Formats one request message as text. The public FormatMessage narrows the general message by
 * type and passes it to the private overload. That overload decodes the message, then locates a
 * formatter by the type's name in the executing assembly and invokes it through reflection. No
 * field is written directly.
 */
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Tup
{
    [
         Message((MessageIdentity)0xA125), // SEQ_SIGNAL_REQ

         DisplayName("SEQ_SIGNAL_REQ"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class SeqSignalReq
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqSignalReq message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // A failed decode produces no output, but the public overload still returns true for
            // the matched type.
            if (message.TryDecodeMessage())
            {
                formatMethod = TextUtility.GetFormatMessageMethod("SeqSignalReq", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    // The null target requires a static method, and the argument array fixes its
                    // parameter order as message, formatData, context.
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // Null input or a different message type yields null, so false comes back with nothing
            // written.
            NORRIRA.Decoder.Messages.Tup.SeqSignalReq typedMessage = message as NORRIRA.Decoder.Messages.Tup.SeqSignalReq;
            if (typedMessage != null)
            {
                SeqSignalReq.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
