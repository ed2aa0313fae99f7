namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the StreamingMessage message.
    /// </summary>
    [Message(MessageIdentity.DataStreamingMessage)]
    public static class StreamingMessage
    {
        /// <summary>
        /// Formats a <see cref="StreamingMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.StreamingMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            formatter.AddField(
                "PS Data Playback Playtime",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0} ({1})",
                    message.Received.ToString(NORRIRA.DataModel.Unit.Second),
                    NORRIRA.DataModel.ExtendsUnit.Name(NORRIRA.DataModel.Unit.Second)),
                new object[0]);
            formatter.AddField("MOS-V Session QoE Score", message.RealTimeVsqi);
            if (message.MtqiScore > 0)
            {
                formatter.AddField("MOS-MA Session QoE Score", message.MtqiScore);
            }

            formatter.AddField("IP Loss Rate", message.InstantPacketLoss);
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a StreamingMessage to a text output.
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
            Messages.Data.StreamingMessage m = message as Messages.Data.StreamingMessage;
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
