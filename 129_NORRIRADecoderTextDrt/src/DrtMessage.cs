namespace NORRIRA.Decoder.Text.Drt
{
	using System.Diagnostics.CodeAnalysis;
    using System.Linq;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Drt;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Static class containing the formatting methods for the Drt messages.
	/// </summary>
    [Message(default(MessageIdentity))]
    public static class DrtMessage
    {
		/// <summary>
		/// Formats a DrtMessage with the given FormatData.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">Data structure used in the formatting process.</param>
        /// <param name="context">Generic object containing information for formatting methods.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Drt.DrtMessage message, FormatData formatter, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
			{
				formatter.AddField("DL Opcode", string.Format(System.Globalization.CultureInfo.InvariantCulture, "0x{0:X04}", message.Header.Opcode));
			}
		}

        /// <summary>
        /// Format a generic message from DrtMessage.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">Data structure used in the formatting process.</param>
        /// <param name="context">Generic object containing information for formatting methods.</param>
        /// <returns>Returns true if the message was handled by this method; otherwise false.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Drt.DrtMessage msg = message as NORRIRA.Decoder.Messages.Drt.DrtMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                handled = true;
            }
            return handled;
        }

        /// <summary>
        /// Creates the format message handler.
        /// </summary>
        /// <returns>A FormatMessageHandler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
