/*
 * Turns a decoded diversity command into formatted text by invoking the shared "FormatMessageKeyA"
 * method, which is found by reflection in this assembly. The command writes no fields of its own.
 * The Boolean overload lets a caller holding a base Message try this formatter, and
 * CreateFormatMessageHandler wraps FormatMessage as a FormatMessageHandler delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts {
    using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using System;

    [Message(MessageIdentity.RendalorUDiversityCommand)]
    public static class RendalorUDiversityCommand {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDiversityCommand message, FormatData formatter, TextDecoderContext context) {
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageKeyA", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null)) {
                // The target is static, so null is passed as the instance. The arguments must
                // match that method's parameters in this order.
                formatMessageMethod.Invoke(null, new Object[] {
                            message,
                            formatter,
                            context});
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatter, TextDecoderContext context) {
            Boolean isDone = false;
            // The cast yields null for a null message or one of another type. In that case false
            // is returned and nothing is formatted.
            NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDiversityCommand theMessage = (message as NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDiversityCommand);
            if ((theMessage != null)) {
                FormatMessage(theMessage, formatter, context);
                isDone = true;
            }
            return isDone;
        }

        public static FormatMessageHandler CreateFormatMessageHandler() {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
