using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;

/// <summary>
/// Extended GPRS RLC MAC Control Functions.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Packet Uplink Dummy Control Block")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_UPLINK_DUMMY_CONTROL_BLOCK)]
public static class PacketUplinkDummyControlBlock
{
	private static void FormatMessage(Messages.L3.PacketUplinkDummyControlBlock message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Call format message from base class.

			var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());

			if (textMessageInfo != null)
			{
				// Call FormatMessage.

				textMessageInfo.Invoke(null, new object[] { message, formatData, context });
			}



			{
				// Format TLLI

				IeTlli.FormatIE(message.Tlli, formatData, context);
			}

			if (message.OptionalMORE1 != null)
			{
				if (message.OptionalMORE1.OptionalR5 != null)
				{
					if (message.OptionalMORE1.OptionalR5.Optionalext != null)
					{
						formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE1.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE1.OptionalR5.Optionalext));

						// None of the IEs is standard, fall back to custom implementation.

						IeG_RNTI_extension.FormatIE(message.OptionalMORE1.OptionalR5.Optionalext, formatData, context);

						formatData.EndIE();
					}
				}
			}
		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketUplinkDummyControlBlock;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
