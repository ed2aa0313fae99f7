using System.Diagnostics.CodeAnalysis;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    using Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The Network Connect Message formatter.
    /// </summary>
    [MessageAttribute(MessageIdentity.NetworkConnect)]
    public static class NetworkConnectMessage
    {
        /// <summary>
        /// Format an NetworkConnectMessage.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Data.NetworkConnectMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField(Resources.SessionIdentity, message.SessionIdentity);
            formatter.AddField(Resources.Mode, message.Mode);
            formatter.AddField(
                Resources.Status,
                message.Status.Name());

            // The label is the table's column: as the row format it was also the heading's format, and the rows lost
            // their addresses.
            formatter.BeginTable(string.Empty, "{0}", Resources.LocalIpAddresses);
            foreach (IPAddress address in message.LocalIPAddresses)
            {
                formatter.AddTableRow(address.SafeToString());
            }

            formatter.EndTable();
        }

		/// <summary>
		/// Format NetworkConnectMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.NetworkConnectMessage smsMessage = message as Messages.Data.NetworkConnectMessage;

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
