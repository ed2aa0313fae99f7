using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet System Information Type 15")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4158)]
	public static class PacketSystemInformationType15
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType15 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IePageMode.FormatIE(message.pageMode, formatData, context);
				if (message.OptionalUTRAN_FL != null)
				{
					string fddArfcnListCasted = string.Empty;
					if (message.OptionalUTRAN_FL.FddArfcnList != null)
					{
						formatData.BeginArray("FDD Frequencies", string.Empty);
						foreach (ushort fddArfcnListItem in message.OptionalUTRAN_FL.FddArfcnList)
						{
							fddArfcnListCasted = string.Format("UARFCN : {0}", fddArfcnListItem);
							formatData.BeginArrayItem(fddArfcnListCasted);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					string tddArfcnListCasted = string.Empty;
					if (message.OptionalUTRAN_FL.TddArfcnList != null)
					{
						formatData.BeginArray("TDD Frequencies", string.Empty);
						foreach (ushort tddArfcnListItem in message.OptionalUTRAN_FL.TddArfcnList)
						{
							tddArfcnListCasted = string.Format("UARFCN : {0}", tddArfcnListItem);
							formatData.BeginArrayItem(tddArfcnListCasted);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketSystemInformationType15 decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType15;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
