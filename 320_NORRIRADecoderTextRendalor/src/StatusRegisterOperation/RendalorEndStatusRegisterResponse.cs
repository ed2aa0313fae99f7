/*
 * Turns a decoded end status register response into formatted text in two steps. The first step
 * invokes the shared "FormatMessageKeyB" method, found by reflection in this assembly. The second
 * step appends the end status register field. The Boolean overload checks the type for callers
 * holding a base Message, and CreateFormatMessageHandler wraps FormatMessage as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.StatusRegisterOperation {
    using NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using System;

    [Message(MessageIdentity.RendalorEndStatusRegisterResponse)]
    public static class RendalorEndStatusRegisterResponse {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusRegisterResponse message, FormatData formatter, TextDecoderContext context) {
            // This response uses the "FormatMessageKeyB" name rather than "FormatMessageKeyA".
            // Whatever that method writes comes before this message's own field.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageKeyB", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null)) {
                formatMessageMethod.Invoke(null, new Object[] {
                            message,
                            formatter,
                            context});
            }
            // This field is added even when the shared method was not found. In that case the
            // output holds only this single field.
            formatter.AddField("end status register",message.EndStatusRegister);
        }

        public static Boolean FormatMessage(Message message, FormatData formatter, TextDecoderContext context) {
            Boolean isDone = false;
            NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusRegisterResponse theMessage = (message as NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation.RendalorEndStatusRegisterResponse);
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
