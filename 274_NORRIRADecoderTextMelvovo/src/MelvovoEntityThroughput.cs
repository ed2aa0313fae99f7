/*
 * Formats MelvovoEntityThroughput messages. FormatMessage tries an as cast to the concrete type,
 * calls the private overload on success so the message and formatData reach
 * ReflectionFormatter.FormatItem, and returns whether the cast succeeded.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoEntityThroughput)]
    public static class MelvovoEntityThroughput
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="context is never used, but signature must look this way")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // The cast yields null for a null message or for any other message type.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityThroughput throughputMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityThroughput;
            if (throughputMessage != null)
            {
                FormatMessage(throughputMessage, formatData);
            }
            // The null test is repeated here instead of being kept in a flag. The result is true
            // exactly when the private overload was called.
            return (throughputMessage != null);
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityThroughput message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
