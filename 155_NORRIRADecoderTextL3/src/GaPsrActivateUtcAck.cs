/*
 * Turns a PSR Activate UTC Ack message object into structured text output. The public
 * FormatMessage accepts any Message, checks its type and reports through its return value whether
 * it handled it. The private overload decodes the message, runs the shared GaLlPsrMessage
 * formatter found by reflection, and then writes whichever of the three optional elements are
 * present. Each element becomes a node opened by BeginIE and closed by EndIE.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)37766)]
	[DisplayName("PSR Activate UTC Ack")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GaPsrActivateUtcAck
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrActivateUtcAck message, FormatData formatData, TextDecoderContext context)
		{
			// If decoding fails, nothing is written, not even the shared fields. The public
			// overload still returns true in that case.
			if (message.TryDecodeMessage())
			{
				// The shared formatter is found by its full type name at run time. If that type is
				// renamed, the lookup yields null and the common fields are silently left out.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
				if (method != null)
					method.Invoke(null, new object[]{message, formatData, context});
				// The elements are checked one by one in a fixed order: address, port, status. Any
				// subset, including none, may appear. Each present element gets BeginIE with its
				// name and value text, then FormatIE for its detail, then EndIE to close the node.
				if (message.Optionaladr != null)
				{
					formatData.BeginIE(IeIPAdrForGprsUserDataTransport.GetName(message.Optionaladr), IeIPAdrForGprsUserDataTransport.GetValueText(message.Optionaladr));
					IeIPAdrForGprsUserDataTransport.FormatIE(message.Optionaladr, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalport != null)
				{
					formatData.BeginIE(IeUDPPortForGprsUserDataTransport.GetName(message.Optionalport), IeUDPPortForGprsUserDataTransport.GetValueText(message.Optionalport));
					IeUDPPortForGprsUserDataTransport.FormatIE(message.Optionalport, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalstatus != null)
				{
					formatData.BeginIE(IeGAPSRTCActivationStatus.GetName(message.Optionalstatus), IeGAPSRTCActivationStatus.GetValueText(message.Optionalstatus));
					IeGAPSRTCActivationStatus.FormatIE(message.Optionalstatus, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			// For any other message type, and for null, `as` gives null, so the method returns
			// false instead of throwing.
			NORRIRA.Decoder.Messages.L3.GaPsrActivateUtcAck theMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrActivateUtcAck;
			
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
