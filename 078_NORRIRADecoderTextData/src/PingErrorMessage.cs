using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    using Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The Ping Error Message formatter.
    /// </summary>
    [MessageAttribute(MessageIdentity.PingError)]
    public static class PingErrorMessage
    {
        /// <summary>
        /// Format an PingErrorMessage.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Data.PingErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField(Resources.SessionIdentity, message.SessionIdentity);
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

		/// <summary>
		/// Format PingErrorMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.PingErrorMessage pingMessage = message as Messages.Data.PingErrorMessage;

			if (pingMessage != null)
			{
				FormatMessage(pingMessage, formatter, context);
				bHasSpecialFormatting = true;
			}

			return bHasSpecialFormatting;
		}

        /// <summary>
        /// Create a Format Message Handler for this message type.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
