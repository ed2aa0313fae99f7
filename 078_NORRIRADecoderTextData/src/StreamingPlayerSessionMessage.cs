namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the StreamingPlayerSessionMessage message.
    /// </summary>
    [Message(MessageIdentity.DataStreamingPlayerSessionMessage)]
    public static class StreamingPlayerSessionMessage
    {
        /// <summary>
        /// Formats a <see cref="StreamingPlayerSessionMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.StreamingPlayerSessionMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            formatter.AddField(
                "PS Data Play Request Failures",
                string.Format(CultureInfo.InvariantCulture, "{0}", message.PlayerRequestFailureCount),
                new object[0]);
            formatter.AddField(
                "PS Data Play Requests",
                string.Format(CultureInfo.InvariantCulture, "{0}", message.PlayerRequestAttemptCount),
                new object[0]);
            formatter.AddField(
                "PS Data First Play Request Failures",
                string.Format(CultureInfo.InvariantCulture, "{0}", message.FirstPlayerRequestFailureCount),
                new object[0]);
            formatter.AddField(
                "PS Data First Play Requests",
                string.Format(CultureInfo.InvariantCulture, "{0}", message.FirstPlayerRequestAttemptCount),
                new object[0]);
            formatter.AddField(
                "PS Data PMT Start Time",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}",
                    message.FirstPlayerPacketTime.Initialized ? message.FirstPlayerPacketTime.ToString() : string.Empty),
                new object[0]);
            formatter.AddField(
                "PS Data PMT End Time",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}",
                    message.LastPlayerPacketTime.Initialized ? message.LastPlayerPacketTime.ToString() : string.Empty),
                new object[0]);
            formatter.AddField(
                "PS Data First Play Request Time",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}",
                    message.FirstPlayerRequestTime.Initialized ? message.FirstPlayerRequestTime.ToString() : string.Empty),
                new object[0]);
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a StreamingPlayerSessionMessage to a text output.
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
            Messages.Data.StreamingPlayerSessionMessage m = message as Messages.Data.StreamingPlayerSessionMessage;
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
