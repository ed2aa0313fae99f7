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
[DisplayName("Packet CS Command")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_CS_COMMAND)]
public static class PacketCsCommand
{
	private static void FormatMessage(Messages.L3.PacketCsCommand message, FormatData formatData, TextDecoderContext context)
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
                // Format pagemode

                formatData.BeginIE(IePageMode.GetName(message.pagemode), IePageMode.GetValueText(message.pagemode));

                IePageMode.FormatIE(message.pagemode, formatData, context);

                formatData.EndIE();
            }


            {
                // Format globalTfi

                formatData.BeginIE(IeGlobalTFI.GetName(message.globalTfi), IeGlobalTFI.GetValueText(message.globalTfi));

                IeGlobalTFI.FormatIE(message.globalTfi, formatData, context);

                formatData.EndIE();
            }


            {
                // Format lengthOfContainer.

                formatData.AddField("CONTAINER_LENGTH", message.CONTAINER_LENGTH);
            }


            {
                // Format container data array.

                var label = string.Empty;

				if (message.CONTAINER_DATA != null)
				{
					formatData.BeginArray("CONTAINER_DATA", string.Empty);

					for (var i = 0; i < message.CONTAINER_DATA.Count; i++)
					{
                        const string ArrayItemString = "{0}";
                        
                        // Format label string

						label = string.Format(ArrayItemString, message.CONTAINER_DATA[i]);

						// Begin array item with label information.

						formatData.BeginArrayItem(label);

						// End array item

						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}


            }



		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketCsCommand;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
