/*
 * Turns a decoded tag-and-value message into text fields for the decoder framework. The untyped
 * FormatMessage casts the framework message to the typed message and passes it to the extension
 * method. That method decodes on demand and then writes the test point id, length, type, logging
 * format and entries. CreateFormatMessageHandler hands the untyped method to the framework as a
 * FormatMessageHandler delegate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[Message(MessageIdentity.TagAndValueMessage)]
	[DisplayName("Tag & Value Message")]
	public static class TagAndValueMessage
	{
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context", Justification = "Parameter not needed but signature must be this way")]
		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TagAndValueMessage message, FormatData formatter, TextDecoderContext context)
		{
			// When decoding fails, nothing is written and the formatter is left unchanged.
			if (message.TryDecodeMessage())
			{
				formatter.AddField("TP", message.TestPointId);
				formatter.AddField("Length", message.TestPointLength);
				formatter.AddField("Type", message.TestPointType);
				formatter.AddField("LoggingFormat", message.TestPointLoggingFormat);
				formatter.AddField("Entries", message.TestPointEntries);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool success = false;
			// For any other message type, as yields null, so the method returns false instead of
			// throwing.
			NORRIRA.Decoder.Messages.BraneNia.TagAndValueMessage typedmessage = message as NORRIRA.Decoder.Messages.BraneNia.TagAndValueMessage;
			
			if (typedmessage != null)
			{
				typedmessage.FormatMessage(formatter, context);
				success = true;
			}
			
			return success;
		}
		
		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return FormatMessage;
		}
	}
}
