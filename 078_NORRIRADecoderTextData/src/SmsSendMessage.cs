using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    using Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The SMS Send Message formatter.
    /// </summary>
    [MessageAttribute(MessageIdentity.SmsSend)]
    public static class SmsSendMessage
    {
        /// <summary>
        /// Format an SmsSendMessage.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Data.SmsSendMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField(Resources.SessionIdentity, message.SessionIdentity);
            formatter.AddField(Resources.TextMessage, message.TextMessage);
            formatter.AddField(Resources.SmsCenter, message.SmsCentre);
        }

		/// <summary>
		/// Format SmsSendMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.SmsSendMessage smsMessage = message as Messages.Data.SmsSendMessage;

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
