using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PchUniversalNeighborList)]
	[DisplayName("Universal Neighbor List")]
	public static class PchUniversalNeighborList
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUniversalNeighborList message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				}
                
				formatData.AddField("PILOT_PN", message.PILOT_PN);
				formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
				formatData.AddField("NUM_RADIO_INTERFACE", message.NUM_RADIO_INTERFACE);
				string name = string.Empty;
				if (message.RADIO_INTERFACE_ARRAY != null)
				{
					formatData.BeginArray("RADIO_INTERFACE_ARRAY", string.Empty);
					foreach (var value in message.RADIO_INTERFACE_ARRAY)
					{
						formatData.BeginArrayItem(name);
						formatData.AddField("RADIO INTERFACE TYPE", string.Format("0x{0:X2}({1})", value.RADIO_INTERFACE_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RADIO_INTERFACE_TYPETable.Lookup(value.RADIO_INTERFACE_TYPE)), new object[] {});
						formatData.AddField("RADIO_INTERFACE_LEN", value.RADIO_INTERFACE_LEN);
						if (value.OptionalMC_System != null)
						{
							formatData.BeginIE(IeMC_System.GetName(value.OptionalMC_System), IeMC_System.GetValueText(value.OptionalMC_System));
							IeMC_System.FormatIE(value.OptionalMC_System, formatData, context);
							formatData.EndIE();
						}
						if (value.OptionalAnalogSystem != null)
						{
							formatData.AddField("NUM_ANALOG_NGHBR", value.OptionalAnalogSystem.NUM_ANALOG_NGHBR);
							string nameSub = string.Empty;
							if (value.OptionalAnalogSystem.ANALOG_NGHBR_ARRAY != null)
							{
								formatData.BeginArray("ANALOG_NGHBR_ARRAY", string.Empty);
								foreach (var valueSub in value.OptionalAnalogSystem.ANALOG_NGHBR_ARRAY)
								{ 
									formatData.BeginArrayItem(nameSub);
									formatData.AddField("BAND_CLASS", valueSub.BAND_CLASS);
									formatData.AddField("SYS_A_B", valueSub.SYS_A_B);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
        }

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.PchUniversalNeighborList messageToBeFormated = message as NORRIRA.Decoder.Messages.Cdma.PchUniversalNeighborList;
			if(messageToBeFormated == null)
			{
				return result;
			}
			else
			{
				result = true;
			}
			FormatMessage(messageToBeFormated, formatData, context);
			return result;
		}
	}
}
