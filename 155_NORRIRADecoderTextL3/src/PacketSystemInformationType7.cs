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
[DisplayName("Packet System Information Type 7")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_SYSTEM_INFORMATION_TYPE_7)]
public static class PacketSystemInformationType7
{
	private static void FormatMessage(Messages.L3.PacketSystemInformationType7 message, FormatData formatData, TextDecoderContext context)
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
				// Format PSI7_CHANGE_MARK

				formatData.AddField("PSI7_CHANGE_MARK", message.PSI7_CHANGE_MARK);
			}


			{
				// Format PSI7_INDEX

				formatData.AddField("PSI7_INDEX", message.PSI7_INDEX);
			}


			{
				// Format PSI7_COUNT

				formatData.AddField("PSI7_COUNT", message.PSI7_COUNT);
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
		var typedMessage = message as Messages.L3.PacketSystemInformationType7;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
