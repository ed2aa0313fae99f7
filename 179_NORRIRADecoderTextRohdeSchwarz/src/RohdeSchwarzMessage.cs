using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// The generic format methods for the Rohde and Schwarz messages
    /// </summary>
    [Message(MessageIdentity.RohdeSchwarzMessageFormatting)]
    public static class RohdeSchwarzMessage
    {
        /// <summary>
        /// Formats a Rohde and Schwarz message into the format specified in a format data class
        /// </summary>
        /// <param name="message">The Rohde and Schwarz message to format</param>
        /// <param name="formatter">The format data class to specify the Rohde and Schwarz message format</param>
        /// <param name="context">The context for the text decoder</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatter, TextDecoderContext context)
        {
            message.TryDecodeMessage();
        }

        /// <summary>
        /// Format a RohdeSchwarzMessage message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter where the message will be formatted in the wanted format.</param>
        /// <param name="context">The context when formatting the message.</param>
        /// <returns>A value indicating if the message was decoded or not</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage formatmessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage;

            if (formatmessage != null)
            {
                formatmessage.FormatMessage(formatter, context);
                isDecoded = true;
            }

            return isDecoded;
        }

        /// <summary>
        /// Creates a format message handler
        /// </summary>
        /// <returns>The format message handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
