namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the StreamingEndMessage message.
    /// </summary>
    [Message(MessageIdentity.DataStreamingEndMessage)]
    public static class StreamingEndMessage
    {
        /// <summary>
        /// Formats a <see cref="StreamingEndMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.StreamingEndMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            formatter.AddField("Video Session Quality Total", message.VsqiTotal);
            if (message.TotalMtqi > 0)
            {
                formatter.AddField("PSQI Total", message.TotalMtqi);
            }
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a StreamingEndMessage to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        /// <returns>
        /// True if the
        /// <paramref name="message" />
        /// has been formatted; otherwise, false.
        /// </returns>
        [Obfuscation(Feature = "Renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Data.StreamingEndMessage m = message as Messages.Data.StreamingEndMessage;
            if (m != null)
            {
                formatter.AddField("PS Data AudioCodec", m.VsqiTotal);
                formatter.AddField("PS Data VideoCodec", m.TotalMtqi);
                formatter.AddField("PS Data FrameRate", m.PacketLoss);
                formatter.AddField("PS Data ClipLength", m.ClipLength);
                formatter.AddField("PS Data AveragePlaybackRate", m.FrameRate);
                formatter.AddField("PS Data PlayerLanuch", m.VideoCodec);
                formatter.AddField("PS Data PlayerExit", m.AudioCodec);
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
