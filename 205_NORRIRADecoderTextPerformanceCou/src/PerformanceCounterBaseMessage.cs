using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.PerformanceCounter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.PerformanceCounter
{
    /// <summary>
    /// Text decoder for <see cref="PerformanceCounterBaseMessage" />.
    /// </summary>
    [Message(MessageIdentity.PerformanceCounterBaseMessage)]
    public static class PerformanceCounterBaseMessage
    {
        /// <summary>
        /// Format the message for text presentation.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">Formatter output.</param>
        /// <param name="context">Text decoder context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this Decoder.Messages.PerformanceCounter.PerformanceCounterBaseMessage message, FormatData formatter, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Format the message for text presentation.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">Formatter output.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>True if it was handled, else false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            Decoder.Messages.PerformanceCounter.PerformanceCounterBaseMessage m = message as Decoder.Messages.PerformanceCounter.PerformanceCounterBaseMessage;
            if (m != null)
            {
                FormatMessage(m, formatter, context);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Create the format message handler.
        /// </summary>
        /// <returns> Returns the message formatter. </returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
