/*
 * Turns a decoded Garterio object-response message into an "Object" group holding scan id, device
 * id and scan number. The public FormatMessage checks the runtime type, casts, and returns true
 * only for that type. The private overload decodes first and writes nothing if decoding fails.
 * CreateFormatMessageHandler wraps the public overload in a FormatMessageHandler delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
	[Message(MessageIdentity.ObjectResponse)]
	public static class GarterioObjectResponseMessage
	{
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean formattingMade = false;

			if (message is NORRIRA.Decoder.Messages.Garterio.GarterioObjectResponseMessage)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Garterio.GarterioObjectResponseMessage)message, formatData, context);
				formattingMade = true;
			}

			return formattingMade;
		}

		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return new FormatMessageHandler(GarterioObjectResponseMessage.FormatMessage);
		}

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.Garterio.GarterioObjectResponseMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// BeginIE and EndIE are paired, so the three fields are grouped under "Object".
				formatData.BeginIE("Object");

				formatData.AddField("Scan id", message.ScanId);
				formatData.AddField("Device id", message.DeviceId);
				formatData.AddField("Scan number", message.ScanNumber);

				formatData.EndIE();
			}
		}
	}
}
