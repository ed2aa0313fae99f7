/*
 * Turns a decoded end status enable register command into formatted text. The message adds no
 * fields of its own, so all of its output comes from a shared method named "FormatMessageKeyA"
 * that is looked up by reflection in this assembly. Callers holding only a base Message use the
 * Boolean overload, which casts and forwards to the typed overload.
 */
namespace NORRIRA.Decoder.Text.Rendalor.StatusRegisterOperation {
    using NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using System;

    [Message(MessageIdentity.RendalorEndStatusEnableRegisterCommand)]
    public static class RendalorEndStatusEnableRegisterCommand {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusEnableRegisterCommand message, FormatData formatter, TextDecoderContext context) {
            // The lookup runs again on every call. A null result means no matching method was
            // found, and then nothing is written for this message.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageKeyA", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null)) {
                // The null target invokes a static method. The three arguments are passed in this
                // order, and an exception thrown inside the invoked method reaches the caller
                // wrapped in TargetInvocationException.
                formatMessageMethod.Invoke(null, new Object[] {
                            message,
                            formatter,
                            context});
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatter, TextDecoderContext context) {
            Boolean isDone = false;
            NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusEnableRegisterCommand theMessage = (message as NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusEnableRegisterCommand);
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
