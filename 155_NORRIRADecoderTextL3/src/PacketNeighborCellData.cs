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
[DisplayName("Packet Neighbor Cell Data")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_NEIGHBOR_CELL_DATA)]
public static class PacketNeighborCellData
{
	private static void FormatMessage(Messages.L3.PacketNeighborCellData message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));

				// Format Page Mode
				IePageMode.FormatIE(message.pageMode, formatData, context);

				formatData.EndIE();

			}


			if (message.OptionalDIST != null)
			{
				{
					// Format Global TFI

					formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalDIST.globalTfi), IeGlobalTFI.GetValueText(message.OptionalDIST.globalTfi));

					IeGlobalTFI.FormatIE(message.OptionalDIST.globalTfi, formatData, context);

					formatData.EndIE();
				}


				{
					// Format containerID

					formatData.AddField("CONTAINER_ID", message.OptionalDIST.CONTAINER_ID);
				}


				{
					// Format containerIndex

					formatData.AddField("CONTAINER_INDEX", message.OptionalDIST.CONTAINER_INDEX);
				}


				if (message.OptionalDIST.OptionalARFCN != null)
				{
					{
						// Format arfcn

						formatData.AddField("ARFCN", message.OptionalDIST.OptionalARFCN.ARFCN);
					}


					{
						// Format bsic

						formatData.BeginIE(IeGsmBsic_6bit.GetName(message.OptionalDIST.OptionalARFCN.bsic), IeGsmBsic_6bit.GetValueText(message.OptionalDIST.OptionalARFCN.bsic));

						IeGsmBsic_6bit.FormatIE(message.OptionalDIST.OptionalARFCN.bsic, formatData, context);

						formatData.EndIE();
					}

				}


				{
					// Format container

					formatData.BeginIE(IePNCD_Container.GetName(message.OptionalDIST.container), IePNCD_Container.GetValueText(message.OptionalDIST.container));

					IePNCD_Container.FormatIE(message.OptionalDIST.container, formatData, context);

					formatData.EndIE();
				}

			}

		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketNeighborCellData;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
