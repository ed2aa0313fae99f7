/*
 * Writes a PSR Handover Command message as text. The public overload filters by type and returns
 * whether the message matched. The private overload decodes the message, applies the shared
 * GaLlPsrMessage formatter found by reflection, then adds up to four optional command elements.
 * Each present element is wrapped in its own IE node.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)37773)]
	[DisplayName("PSR Handover Command")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GaPsrHandoverCommand
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrHandoverCommand message, FormatData formatData, TextDecoderContext context)
		{
			// Nothing is written when decoding fails, yet the public overload still reports
			// success.
			if (message.TryDecodeMessage())
			{
				// The shared fields are written first so they come before the command elements in
				// the output. A null lookup skips them without error.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
				if (method != null)
					method.Invoke(null, new object[]{message, formatData, context});
				// The four elements are tested separately, in this order: GERAN command, UTRAN
				// command, GERAN PSI, GERAN SI. Any combination may be written, and their order in
				// the output follows this sequence.
				if (message.Optionalcommand1 != null)
				{
					// GetName and GetValueText supply the node's label and summary text before
					// FormatIE writes the detail. Each BeginIE must be paired with the EndIE that
					// follows it.
					formatData.BeginIE(IePSHandoverToGERANCommand.GetName(message.Optionalcommand1), IePSHandoverToGERANCommand.GetValueText(message.Optionalcommand1));
					IePSHandoverToGERANCommand.FormatIE(message.Optionalcommand1, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcommand2 != null)
				{
					formatData.BeginIE(IePSHandoverToUTRANCommand.GetName(message.Optionalcommand2), IePSHandoverToUTRANCommand.GetValueText(message.Optionalcommand2));
					IePSHandoverToUTRANCommand.FormatIE(message.Optionalcommand2, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcommand3 != null)
				{
					formatData.BeginIE(IePSHandoverToGERANPSI.GetName(message.Optionalcommand3), IePSHandoverToGERANPSI.GetValueText(message.Optionalcommand3));
					IePSHandoverToGERANPSI.FormatIE(message.Optionalcommand3, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcommand4 != null)
				{
					formatData.BeginIE(IePSHandoverToGERANSI.GetName(message.Optionalcommand4), IePSHandoverToGERANSI.GetValueText(message.Optionalcommand4));
					IePSHandoverToGERANSI.FormatIE(message.Optionalcommand4, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			// A mismatched or null message makes `as` return null, so the method returns false
			// instead of throwing.
			NORRIRA.Decoder.Messages.L3.GaPsrHandoverCommand theMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrHandoverCommand;
			
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
