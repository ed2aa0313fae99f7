using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("VGCS Neighbor Cell Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.VgcsNeighborCellInformation)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class VgcsNeighborCellInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.VgcsNeighborCellInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Si10bisSequence", message.Si10bisSequence);
				String _TimestampFormat_BsicArray = String.Empty;
				if (message.BsicArray != null)
				{
					formatData.BeginArray("BsicArray", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.VgcsNeighborCellInformation.BsicArrayElement BsicArray in message.BsicArray)
					{
						formatData.BeginArrayItem(_TimestampFormat_BsicArray);
						if (BsicArray.OptionalBsic != null)
						{
							formatData.BeginIE(IeGsmBsic_6bit.GetName(BsicArray.OptionalBsic), IeGsmBsic_6bit.GetValueText(BsicArray.OptionalBsic));
							IeGsmBsic_6bit.FormatIE(BsicArray.OptionalBsic, formatData, context);
							formatData.EndIE();
							formatData.BeginIE(IeValidityInformation_9_1_57.GetName(BsicArray.OptionalValidityInformation), IeValidityInformation_9_1_57.GetValueText(BsicArray.OptionalValidityInformation));
							IeValidityInformation_9_1_57.FormatIE(BsicArray.OptionalValidityInformation, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				{
					String _TimestampFormat_Si10bisInfoArray = String.Empty;
					if (message.Si10bisInfoArray != null)
					{
						formatData.BeginArray("Si10bisInfoArray", String.Empty);
						foreach (NORRIRA.Decoder.Messages.L3.VgcsNeighborCellInformation.Si10bisInfoArrayElement Si10bisInfoArray in message.Si10bisInfoArray)
						{
							formatData.BeginArrayItem(_TimestampFormat_Si10bisInfoArray);
							if (Si10bisInfoArray.OptionalSi10bisNeighborCellInfo != null)
							{
								formatData.BeginIE(IeSi10bisNeighborCellInfo_10_5_2_70.GetName(Si10bisInfoArray.OptionalSi10bisNeighborCellInfo), IeSi10bisNeighborCellInfo_10_5_2_70.GetValueText(Si10bisInfoArray.OptionalSi10bisNeighborCellInfo));
								IeSi10bisNeighborCellInfo_10_5_2_70.FormatIE(Si10bisInfoArray.OptionalSi10bisNeighborCellInfo, formatData, context);
								formatData.EndIE();
							}
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.VgcsNeighborCellInformation typedMessage = message as NORRIRA.Decoder.Messages.L3.VgcsNeighborCellInformation;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.VgcsNeighborCellInformation.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
