/*
 * Turns a decoded PelrebexDtmDmFrame into text. A formatter located by reflection in this assembly
 * runs first, then LeadIn and LeadOut are formatted in that order. The untyped overload filters by
 * runtime type and hands off to the typed one, and CreateFormatMessageHandler wraps the method as
 * a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Pelrebex {
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;

    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PelrebexDtmDmPackets)]
    public static class PelrebexDtmDmFrame {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame message, FormatData formatter, TextDecoderContext context) {
            // When TryDecodeMessage returns false, nothing is added at all, including the lead-in
            // and lead-out.
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 4984), Assembly.GetExecutingAssembly());
                // A null lookup result skips only the reflected step; LeadIn and LeadOut are still
                // formatted.
                if (formatMessageMethod != null) {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatter,
                                context});
                }
                IeDtmDmLeadIn.FormatIE(message.LeadIn, formatter, context);
                IeDtmDmLeadOut.FormatIE(message.LeadOut, formatter, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context) {
            bool formatted = false;
            // The as cast yields null for a null message or any other type, so the method returns
            // false and writes nothing.
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame typedMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame);
            if (typedMessage != null) {
                // Binds to the typed extension overload rather than back to this method, because
                // the argument's static type is more specific.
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
