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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Packet System Information Type 3 ter")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4156)]
	public static class PacketSystemInformationType3Ter
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Ter message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IePageMode.FormatIE(message.pageMode, formatData, context);
				formatData.AddField("PSI3_CHANGE_MARK", message.PSI3_CHANGE_MARK);
				formatData.AddField("PSI3_TER_INDEX", message.PSI3_TER_INDEX);
				formatData.AddField("PSI3_TER_COUNT", message.PSI3_TER_COUNT);
				IePSI3ter_Wrapper.FormatIE(message.wrapper, formatData, context);
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Ter decodableMessage = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Ter;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
