namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the StreamingErrorMessage message.
    /// </summary>
    [Message(MessageIdentity.DataStreamingErrorMessage)]
    public static class StreamingErrorMessage
    {
        /// <summary>
        /// Formats a <see cref="StreamingErrorMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.StreamingErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a StreamingErrorMessage to a text output.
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
            Messages.Data.StreamingErrorMessage m = message as Messages.Data.StreamingErrorMessage;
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
