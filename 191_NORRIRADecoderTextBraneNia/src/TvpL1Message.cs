/*
 * Formats a TVP layer 1 message after a successful decode. It first writes the basic test fields
 * through a formatter that it finds by reflection, then writes the WCDMA layer 1 header block. The
 * untyped FormatMessage filters by message type and reports whether it formatted anything, and
 * CreateFormatMessageHandler exposes it as a delegate.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	public static class TvpL1Message
	{
		/// <summary>
		/// Format the Tvp Header and the layer 1 header block.
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatter">the formatter to output the fields to</param>
		/// <param name="context">the decoder context</param>
		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpL1Message message, FormatData formatter, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Fields are written only when the context flag for decoding other RATs is set.
				// The flag defaults to false when it is absent, so in that case a decoded message
				// gives no output.
				if (context.GetInformationElementBoolean(Framework.DecoderContextInformationBoolean.TvpDecodingOtherRATs, false))
				{
					System.Reflection.MethodInfo InvokeMethod = TextUtility.GetFormatMessageMethod("IeBasicTest", System.Reflection.Assembly.GetExecutingAssembly());

					if (InvokeMethod != null)
					{
						// The target is a static method, so the instance is null, and the argument
						// order must match its message, formatter, context parameters.
						InvokeMethod.Invoke(null, new object[] { message, formatter, context });
					}

					IeTvpHeaderBlockWcdmaLayer1.FormatIE(message.Layer1Header, formatter, context);
				}
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool success = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpL1Message typedmessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpL1Message;
			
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
