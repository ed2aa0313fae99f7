using System;
using System.Reflection;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// A message that wraps another message so that the header can be decoded first.
	/// </summary>
	[Message(MessageIdentity.SimpleRelayed)]
	public static class SimpleRelayedMessage
	{
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		public static void FormatMessage(this NORRIRA.Decoder.Framework.Messages.SimpleRelayedMessage message, FormatData formatter, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() && message.Context.HeaderMessage != null)
			{
				Type msgType = message.Context.HeaderMessage.GetType();
				MethodInfo formatMessage = TextUtility.RecursiveGetFormatMessageMethod(msgType);
				if (formatMessage != null)
				{
					// Only format the header data when it produces any body data
					FormatData tempFormatData = new PlainFormatData();
					tempFormatData.BeginIE("Message");
					int lenBeforeFormat = tempFormatData.FormattedMessage.Length;
					formatMessage.Invoke(null, new object[] { message.Context.HeaderMessage, tempFormatData, context });
					if (tempFormatData.FormattedMessage.Length > lenBeforeFormat)
					{
						// Put the header data in an IE
						formatter.BeginIE("Message");
						formatMessage.Invoke(null, new object[] { message.Context.HeaderMessage, formatter, context });
						formatter.EndIE();
					}
				}
			}
		}

		/// <summary>
		/// For use in MessageFormatRepository.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="formatter"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Framework.Messages.SimpleRelayedMessage SimpleRelayedMessage = message as NORRIRA.Decoder.Framework.Messages.SimpleRelayedMessage;

			if (SimpleRelayedMessage != null)
			{
				FormatMessage(SimpleRelayedMessage, formatter, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}

		/// <summary>
		/// For use in MessageFormatRepository.CreateInstance.
		/// </summary>
		/// <returns></returns>
		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return FormatMessage;
		}
	}
}
