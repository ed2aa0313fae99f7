/*
 * Turns a Nokia legacy FTD message into text fields. The FormatMessage overload that takes a
 * general Message casts it to this type and hands it to the typed extension method, which decodes
 * it, adds header fields and then the source. CreateFormatMessageHandler exposes this formatting
 * as a FormatMessageHandler delegate.
 */
namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// NokiaLegacyFtdMessage
    /// 
    /// Message Acronyms: nokiafdt
    /// </summary>
    [Message(MessageIdentity.NokiaLegacyFtd)]
    public static class NokiaLegacyFtdMessage
    {
        /// <summary>
        /// Formats the message. This overloading requires the message to be of the appropriate type to call this method.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Nokia.NokiaLegacyFtdMessage message, FormatData formatter, TextDecoderContext context)
        {
            // The && short-circuits, so the optional V3 header is only checked after decoding
            // succeeds. If decoding fails or no V3 header is present, the else branch adds the
            // plain length and id instead.
            if (message.TryDecodeMessage() && message.OptionalV3Header != null)
            {
                IeNokiaV3StdHeader.FormatIE(message.OptionalV3Header, formatter, context);
            }
            else
            {
                formatter.AddField(ValueIds.NokiaLegacyLoggingHeaderMessageLength, message.MessageLength);
                formatter.AddField(ValueIds.NokiaLegacyLoggingHeaderMessageId, message.MessageId);
            }

            // Added on every call, whichever header branch ran.
            formatter.AddField(ValueIds.NokiaLegacyLoggingHeaderSource, message.Source);
        }

        /// <summary>
        /// Uses the basic message formatting method.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;

            // as gives null for a null message or any other message type, so result stays false
            // instead of an exception being thrown.
            NORRIRA.Decoder.Messages.Nokia.NokiaLegacyFtdMessage typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaLegacyFtdMessage;

            if (typedMessage != null)
            {
                // Overload resolution picks the typed extension overload here because typedMessage
                // has the derived type, so this call does not recurse into itself.
                FormatMessage(typedMessage, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates the logging format method handler for MessageDictionary.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method-group conversion picks the FormatMessage overload whose signature matches
            // FormatMessageHandler.
            return FormatMessage;
        }
    }
}
