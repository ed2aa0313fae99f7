using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    using Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.Reflection;

    /// <summary>
    /// The MMS Send Message formatter.
    /// </summary>
    [Obfuscation(Exclude = true, Feature = "Renaming")]
    [MessageAttribute(MessageIdentity.MmsSend)]
    public static class MmsSendMessage
    {
        /// <summary>
        /// Format an MmsSendMessage.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Data.MmsSendMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField(Resources.SessionIdentity, message.SessionIdentity);
            formatter.AddField(Resources.MmsId, message.MmsIdentity);
            formatter.AddField(Resources.ToPhoneNumber, message.ToPhoneNumber);
            formatter.AddField(
                Resources.MmsSize,
				string.Format(
					CultureInfo.InvariantCulture,
					Resources.DataCountAndUnit,
					message.MmsSize.ToString(DataModel.Unit.Octets),
					DataModel.Unit.Octets.Name()));
			formatter.AddField(Resources.TransferTime, message.TransferTime);
        }

		/// <summary>
		/// Format MmsSendMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.MmsSendMessage smsMessage = message as Messages.Data.MmsSendMessage;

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
