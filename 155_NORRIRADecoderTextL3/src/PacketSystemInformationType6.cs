using System;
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
[DisplayName("Packet System Information Type 6")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_SYSTEM_INFORMATION_TYPE_6)]
public static class PacketSystemInformationType6
{
	private static void FormatMessage(Messages.L3.PacketSystemInformationType6 message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Call format message from base class.

			var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());

			if (textMessageInfo != null)
			{
				// Call FormatMessage.

				textMessageInfo.Invoke(null, new object[] { message, formatData, context });
			}



			{
				// Format Page Mode

				IePageMode.FormatIE(message.pageMode, formatData, context);
			}


			{
				// Format PSI6_CHANGE_MARK

				formatData.AddField("PSI6_CHANGE_MARK", message.PSI6_CHANGE_MARK);
			}


			{
				// Format PSI6_INDEX

				formatData.AddField("PSI6_INDEX", message.PSI6_INDEX);
			}


			{
				// Format PSI6_COUNT

				formatData.AddField("PSI6_COUNT", message.PSI6_COUNT);
			}


			{
				// Format nonGsmMessage

				formatData.BeginIE(IePSI6_NonGsmMessage.GetName(message.nonGsmMessage), IePSI6_NonGsmMessage.GetValueText(message.nonGsmMessage));

				IePSI6_NonGsmMessage.FormatIE(message.nonGsmMessage, formatData, context);

				formatData.EndIE();
			}

		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketSystemInformationType6;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
