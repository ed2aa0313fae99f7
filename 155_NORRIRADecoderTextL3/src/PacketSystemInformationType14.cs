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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet System Information Type 14")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4154)]
	public static class PacketSystemInformationType14
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType14 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IePageMode.FormatIE(message.pageMode, formatData, context);
				if (message.OptionalccchInfo != null)
				{
					formatData.BeginIE(IePSI14_CCCH_AccessInformation.GetName(message.OptionalccchInfo), IePSI14_CCCH_AccessInformation.GetValueText(message.OptionalccchInfo));
					IePSI14_CCCH_AccessInformation.FormatIE(message.OptionalccchInfo, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalpbcchInfo != null)
				{
					formatData.BeginIE(IePSI14_PBCCH_Description.GetName(message.OptionalpbcchInfo), IePSI14_PBCCH_Description.GetValueText(message.OptionalpbcchInfo));
					IePSI14_PBCCH_Description.FormatIE(message.OptionalpbcchInfo, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketSystemInformationType14 decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType14;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
