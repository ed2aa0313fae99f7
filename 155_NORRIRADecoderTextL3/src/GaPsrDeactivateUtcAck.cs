/*
 * Formats a PSR Deactivate UTC Ack message as text. The public overload casts the general Message
 * and returns false for any other type. The private overload decodes the message and passes it to
 * the shared GaLlPsrMessage formatter, which it looks up by reflection. It adds no fields of its
 * own.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)37768)]
	[DisplayName("PSR Deactivate UTC Ack")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GaPsrDeactivateUtcAck
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrDeactivateUtcAck message, FormatData formatData, TextDecoderContext context)
		{
			// A failed decode leaves the output unchanged, while the public overload still returns
			// true.
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
				// When the lookup returns null, nothing is written for this message.
				if (method != null)
					method.Invoke(null, new object[]{message, formatData, context});
			}
		}

		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GaPsrDeactivateUtcAck theMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrDeactivateUtcAck;
			
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
