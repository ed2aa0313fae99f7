/*
 * Formats a CSR Handover Access message as text. The public overload casts the general Message and
 * reports whether it matched. The private overload decodes the message, then runs the shared
 * GaLlCsrMessage formatter, not the PSR one, located by reflection. It finishes with the one
 * optional handover-to-GAN command element when that element is present.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)37712)]
	[DisplayName("CSR Handover Access")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HandoverAccess2
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverAccess2 message, FormatData formatData, TextDecoderContext context)
		{
			// A failed decode writes nothing, while the public overload still returns true.
			if (message.TryDecodeMessage())
			{
				// Because the shared formatter is looked up by its name string, a null result
				// silently drops the common CSR fields.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
				if (method != null)
					method.Invoke(null, new object[]{message, formatData, context});
				// The command element is optional. When present, it is written as one node whose
				// BeginIE and EndIE must stay paired.
				if (message.Optionalcommand != null)
				{
					formatData.BeginIE(IeHandoverToGANCommand.GetName(message.Optionalcommand), IeHandoverToGANCommand.GetValueText(message.Optionalcommand));
					IeHandoverToGANCommand.FormatIE(message.Optionalcommand, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			// A message of another type, or null, casts to null and makes the method return false.
			NORRIRA.Decoder.Messages.L3.HandoverAccess2 theMessage = message as NORRIRA.Decoder.Messages.L3.HandoverAccess2;
			
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
