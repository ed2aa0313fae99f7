namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implemenation of formatter for the WapGetMessage message.
    /// </summary>
    [Message(MessageIdentity.DataWapGetMessage)]
    public static class WapGetMessage
    {
        /// <summary>
        /// Formats a <see cref="WapGetMessage" /> to a text output.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The formatter to use</param>
        /// <param name="context">The text decoder context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.WapGetMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("EvDo Traffic Session Info", message.SessionIdentity);
            formatter.AddField(
                "PS Data Download Time",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0} ({1})",
                    message.Received.ToString(NORRIRA.DataModel.Unit.Second),
                    NORRIRA.DataModel.ExtendsUnit.Name(NORRIRA.DataModel.Unit.Second)),
                new object[0]);
        }

        /// <summary>
        /// Formats a <see cref="DataModel.Message" /> if it is a WapGetMessage to a text output.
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
            Messages.Data.WapGetMessage m = message as Messages.Data.WapGetMessage;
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
