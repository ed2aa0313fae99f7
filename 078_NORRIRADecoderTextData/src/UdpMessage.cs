using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Data
{
    using System.Reflection;
    using System.Text;
    using DataModel;
    using Framework.MessageIdentification;
    using Framework.Text;
    using IdentityRepository;
    using Messages.Data;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>Format a <see cref="UdpMessage"/> for display in text.</summary>
    [MessageAttribute(MessageIdentity.Udp)]
    [DisplayName("UDP Message")]
    public static class UdpMessage
    {
        /// <summary>Format this UDP message for display in text.</summary>
        public static void FormatMessage(
            this Messages.Data.UdpMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var payloadFormatter = TextUtility.GetFormatMessageMethod(
                    message.NetworkConnectSessionOneToOne.PayloadType.ToString(), Assembly.GetExecutingAssembly());

                if (payloadFormatter != null)
                {
                    payloadFormatter.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.BeginIE(Resources.UdpHeader);
                IeUDPHeader.FormatIE(message.UdpHeader, formatter, context);
                formatter.EndIE();
            }
        }

		/// <summary>
		/// Format UDPMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.UdpMessage udpMessage = message as Messages.Data.UdpMessage;

			if (udpMessage != null)
			{
				FormatMessage(udpMessage, formatter, context);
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
