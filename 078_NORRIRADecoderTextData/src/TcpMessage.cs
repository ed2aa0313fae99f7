using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Data
{
    using System.Reflection;
    using DataModel;
    using Framework.MessageIdentification;
    using Framework.Text;
    using IdentityRepository;
    using Messages.Data;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>Format a <see cref="TcpMessage"/> for display in text.</summary>
    [MessageAttribute(MessageIdentity.Tcp)]
    [DisplayName("TCP Message")]
    public static class TcpMessage
    {
        /// <summary>Format this TCP message for display in text.</summary>
        public static void FormatMessage(
            this Messages.Data.TcpMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var payloadFormatter = TextUtility.GetFormatMessageMethod(
                    message.NetworkConnectSessionOneToOne.PayloadType.ToString(), Assembly.GetExecutingAssembly());

                if (payloadFormatter != null)
                {
                    payloadFormatter.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.BeginIE(Resources.TcpHeader);
                IeTCPHeader.FormatIE(message.TcpHeader, formatter, context);
                formatter.EndIE();
            }
        }

		/// <summary>
		/// Format TCPMessages
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">The text format object</param>
		/// <param name="context">DecodeContext containing mappings required to decode IEs</param>
		/// <returns>True if the method has special formatting for this message, false otherwise</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool bHasSpecialFormatting = false;

			Messages.Data.TcpMessage tcpMessage = message as Messages.Data.TcpMessage;

			if (tcpMessage != null)
			{
				FormatMessage(tcpMessage, formatter, context);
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
