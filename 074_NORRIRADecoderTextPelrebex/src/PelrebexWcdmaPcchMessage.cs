/*
 * Formats a decoded PelrebexWcdmaPcchMessage by running a formatter method that reflection finds
 * in the executing assembly; the class writes no fields itself. It is registered under
 * MessageIdentity.___PelrebexWcdmaPcchMessage___. Its untyped overload and handler factory follow
 * the same forwarding shape as the other formatters.
 */
namespace NORRIRA.Decoder.Text.Pelrebex {
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;

    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.___PelrebexWcdmaPcchMessage___)]
    public static class PelrebexWcdmaPcchMessage {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pelrebex.PelrebexWcdmaPcchMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // A false TryDecodeMessage result ends the call with no output.
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 34749), Assembly.GetExecutingAssembly());
                // If GetFormatMessageMethod returns null, the decoded message is left unformatted
                // without any error.
                if (formatMessageMethod != null) {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatter,
                                context});
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexWcdmaPcchMessage typedMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexWcdmaPcchMessage);
            // A null or differently typed message fails the as cast, so false is returned and
            // formatter is untouched.
            if (typedMessage != null) {
                FormatMessage(typedMessage, formatter, context);
                formatted = true;
            }
            return formatted;
        }
        
        public static FormatMessageHandler CreateFormatMessageHandler() {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
