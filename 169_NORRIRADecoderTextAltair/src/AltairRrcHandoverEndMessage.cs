/*
 * Formats handover-end messages: the public FormatMessage tries an as-cast of the general Message.
 * Only when the cast succeeds does it pass the typed message with formatData to the private
 * overload, which calls ReflectionFormatter.FormatItem, and then return true.
 */
namespace NORRIRA.Decoder.Text.Altair
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Altair;
    using NORRIRA.IdentityRepository;

    /// <summary>Holder of formatters for messages Altair</summary>
    [Message(MessageIdentity.AltairRrcHandoverEnd)]
    public static class AltairRrcHandoverEndMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // The type is fully qualified because the bare name would bind to this enclosing
            // static class. A null result means some other kind of message, and false is returned.
            var altrhem = message as NORRIRA.Decoder.Messages.Altair.AltairRrcHandoverEndMessage;
            if (altrhem != null)
            {
                FormatMessage(altrhem, formatData);
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairRrcHandoverEndMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
