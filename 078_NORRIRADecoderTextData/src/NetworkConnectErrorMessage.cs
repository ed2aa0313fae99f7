using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    using Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The Network Connect Error Message formatter.
    /// </summary>
    [MessageAttribute(MessageIdentity.NetworkConnectError)]
    public static class NetworkConnectErrorMessage
    {
        /// <summary>
        /// Format an NetworkConnectErrorMessage.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Data.NetworkConnectErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField(Resources.SessionIdentity, message.SessionIdentity);
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

		/// <summary>
		/// Format NetworkConnectErrorMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.NetworkConnectErrorMessage smsMessage = message as Messages.Data.NetworkConnectErrorMessage;

			if (smsMessage != null)
			{
				FormatMessage(smsMessage, formatter, context);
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
