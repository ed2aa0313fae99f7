/*
 * Formats a TVP LTE RRC BCCH DL-SCH message after a successful decode. It writes the TVP header
 * through a reflectively found formatter, then the downlink EARFCN, cell id and SI type. The
 * untyped overload returns false for other message types, and CreateFormatMessageHandler supplies
 * it as a delegate.
 */
using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	public static class TvpLteRrcBcchDlSchMessage
	{
		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpLteRrcBcchDlSchMessage message, FormatData formatter, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				System.Reflection.MethodInfo InvokeMethod = TextUtility.GetFormatMessageMethod("IeTvpHeader", System.Reflection.Assembly.GetExecutingAssembly());

				if (InvokeMethod != null)
				{
					InvokeMethod.Invoke(null, new object[] { message, formatter, context });
				}

				// These three fields are written even when the header formatter could not be
				// found.
				formatter.AddField("EARFCN", message.EarfcnDl);
				formatter.AddField("CellId", message.CellId);
				formatter.AddField("SI Type", message.SIType);
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool success = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteRrcBcchDlSchMessage typedmessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteRrcBcchDlSchMessage;
			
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
