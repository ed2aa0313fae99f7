namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the StreamingStateMessage message.
    /// </summary>
    [Message(MessageIdentity.DataStreamingStateMessage)]
    public static class StreamingStateMessage
    {
        /// <summary>
        /// Formats a <see cref="StreamingStateMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.StreamingStateMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            formatter.AddField("PS Data Playback State", message.State);
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a StreamingStateMessage to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        /// <returns>
        /// True if the
        /// <paramref name="message" />
        /// has been formatted; otherwise, false.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Data.StreamingStateMessage m = message as Messages.Data.StreamingStateMessage;
            if (m != null)
            {
                FormatMessage(m, formatter, context);
                formatted = true;
            }

            return formatted;
        }

        /// <summary>
        /// Creates an IMessageHandler handler for the format messages method.
        /// </summary>
        /// <returns>
        /// An IMessageHandler for formatting the message.
        /// </returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
