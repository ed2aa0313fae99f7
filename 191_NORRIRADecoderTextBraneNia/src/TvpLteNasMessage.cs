/*
 * Formats a TVP LTE NAS message after a successful decode. It writes a header through a formatter
 * found by reflection, then the establish cause and the GUTI, each only when present. The untyped
 * overload casts the message and returns whether it handled it, and CreateFormatMessageHandler
 * exposes that overload as a delegate.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
	public static class TvpLteNasMessage
	{
		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpLteNasMessage message, FormatData formatter, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				// Headline
				System.Reflection.MethodInfo InvokeMethod = TextUtility.GetFormatMessageMethod("IeTvpHeader", System.Reflection.Assembly.GetExecutingAssembly());

				// If no IeTvpHeader formatter is found, the header is skipped silently and the
				// remaining fields are still written.
				if (InvokeMethod != null)
				{
					InvokeMethod.Invoke(null, new object[] { message, formatter, context });
				}

				if (message.EstablishCause != null)
				{
					formatter.AddField("Establish Cause", message.EstablishCause);
				}

				if (message.Guti != null)
				{
					// BeginIE and EndIE wrap the GUTI so its sub-fields nest under one element,
					// and every BeginIE needs its matching EndIE.
					formatter.BeginIE(IeTvpGUTI.GetName(message.Guti), IeTvpGUTI.GetValueText(message.Guti));
					IeTvpGUTI.FormatIE(message.Guti, formatter, context);
					formatter.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool success = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteNasMessage typedmessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteNasMessage;
			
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
