/*
 * Text formatter for PCTEL internal messages. The framework-facing FormatMessage takes a general
 * Message, narrows it to the internal message type and passes it to the typed extension method,
 * which only attempts the decode. CreateFormatMessageHandler wraps the method group in a
 * FormatMessageHandler delegate. No IE is written to the formatter here.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The Pctel internal message format
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.None)]
    public static class PctelInternalMessages
    {
        /// <summary>
        /// Formats the PCTEL internal message.
        /// </summary>
        /// <param name="message">The PCTEL internal message.</param>
        /// <param name="formatter">The PCTEL internal message format.</param>
        /// <param name="context">Context of the decoder</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pctel.PctelInternalMessages message, FormatData formatter, TextDecoderContext context)
        {
            // The bool returned by the decode attempt is discarded, so the caller reports true
            // whether or not decoding succeeded.
            message.TryDecodeMessage();
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // The as cast yields null for any other Message subtype and for a null message, which
            // is how this handler turns down messages that are not PCTEL internal messages.
            NORRIRA.Decoder.Messages.Pctel.PctelInternalMessages messageInfo = message as NORRIRA.Decoder.Messages.Pctel.PctelInternalMessages;

            if (messageInfo != null)
            {
                // messageInfo has the derived static type, so overload resolution picks the
                // extension overload above instead of calling this method again.
                FormatMessage(messageInfo, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Create the Pctel internal message handler
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group holds both FormatMessage overloads; the compiler binds the delegate
            // to the one whose parameters and return type match FormatMessageHandler.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
