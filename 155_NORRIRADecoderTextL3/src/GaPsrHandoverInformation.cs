/*
 * Formats a PSR Handover Information message as text. The public overload accepts any Message and
 * returns true only for this type. The private overload decodes the message, runs the shared
 * GaLlPsrMessage formatter found by reflection, and then writes up to four optional list elements:
 * GERAN cell identifiers, GERAN received levels, UTRAN cell identifiers and UTRAN received levels.
 * Each present list is written as its own IE node.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)37772)]
	[DisplayName("PSR Handover Information")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GaPsrHandoverInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrHandoverInformation message, FormatData formatData, TextDecoderContext context)
		{
			// When decoding fails, no output is produced, but the public overload still returns
			// true.
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
				if (method != null)
					method.Invoke(null, new object[]{message, formatData, context});
				// Each list is checked on its own, so a cell identifier list may print without its
				// matching level list, or the reverse. They are shown in the order the code checks
				// them.
				if (message.OptionalgeranCelIdList != null)
				{
					formatData.BeginIE(IeGeranCellIdentifierList.GetName(message.OptionalgeranCelIdList), IeGeranCellIdentifierList.GetValueText(message.OptionalgeranCelIdList));
					IeGeranCellIdentifierList.FormatIE(message.OptionalgeranCelIdList, formatData, context);
					formatData.EndIE();
				}
				// This GERAN level list is written only when present. Its node closes before the
				// UTRAN lists begin.
				if (message.OptionalrecRxLevList != null)
				{
					formatData.BeginIE(IeGeranReceivedSignalLevelList.GetName(message.OptionalrecRxLevList), IeGeranReceivedSignalLevelList.GetValueText(message.OptionalrecRxLevList));
					IeGeranReceivedSignalLevelList.FormatIE(message.OptionalrecRxLevList, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalutranCelIdList != null)
				{
					formatData.BeginIE(IeUtranCellIdentifierList.GetName(message.OptionalutranCelIdList), IeUtranCellIdentifierList.GetValueText(message.OptionalutranCelIdList));
					IeUtranCellIdentifierList.FormatIE(message.OptionalutranCelIdList, formatData, context);
					formatData.EndIE();
				}
				// OptionalrecEcNoList is formatted with the UTRAN received signal level element
				// type. Its name, value text and detail all come from that type.
				if (message.OptionalrecEcNoList != null)
				{
					formatData.BeginIE(IeUtranReceivedSignalLevelList.GetName(message.OptionalrecEcNoList), IeUtranReceivedSignalLevelList.GetValueText(message.OptionalrecEcNoList));
					IeUtranReceivedSignalLevelList.FormatIE(message.OptionalrecEcNoList, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			// For any other message type, the cast yields null and the method returns false
			// without writing anything.
			NORRIRA.Decoder.Messages.L3.GaPsrHandoverInformation theMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrHandoverInformation;
			
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
