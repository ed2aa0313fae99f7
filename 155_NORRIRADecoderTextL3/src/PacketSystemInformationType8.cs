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
[DisplayName("Packet System Information Type 8")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_SYSTEM_INFORMATION_TYPE_8)]
public static class PacketSystemInformationType8
{
	private static void FormatMessage(Messages.L3.PacketSystemInformationType8 message, FormatData formatData, TextDecoderContext context)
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
				// Format PSI8_CHANGE_MARK

				formatData.AddField("PSI8_CHANGE_MARK", message.PSI8_CHANGE_MARK);
			}


			{
				// Format PSI8_INDEX

				formatData.AddField("PSI8_INDEX", message.PSI8_INDEX);
			}


			{
				// Format PSI8_COUNT

				formatData.AddField("PSI8_COUNT", message.PSI8_COUNT);
			}


			if (message.OptionalcbchDescription != null)
			{
                {
                // Format cbchDescription

				formatData.BeginIE(IePSI8_CBCHDescription.GetName(message.OptionalcbchDescription), IePSI8_CBCHDescription.GetValueText(message.OptionalcbchDescription));

				IePSI8_CBCHDescription.FormatIE(message.OptionalcbchDescription, formatData, context);

				formatData.EndIE();
                }

			}


			if (message.OptionalEXT != null)
			{
				if (message.OptionalEXT.OptionalR99 != null)
				{
					if (message.OptionalEXT.OptionalR99.OptionaldynamicArfcnMappingDescriptionStruct != null)
					{
                        {
                            // Format dynamicArfcnMappingDescriptionStruct

                            formatData.BeginIE(IeDynamicArfcnMappingDescriptionStruct.GetName(message.OptionalEXT.OptionalR99.OptionaldynamicArfcnMappingDescriptionStruct), IeDynamicArfcnMappingDescriptionStruct.GetValueText(message.OptionalEXT.OptionalR99.OptionaldynamicArfcnMappingDescriptionStruct));

                            IeDynamicArfcnMappingDescriptionStruct.FormatIE(message.OptionalEXT.OptionalR99.OptionaldynamicArfcnMappingDescriptionStruct, formatData, context);

                            formatData.EndIE();
                        }

					}

				}

			}

		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketSystemInformationType8;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
