namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using IeAsciiString_8bit = NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit;

	[Message(MessageIdentity.HiSiliconAtPacketInterfaceUrc)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("AT Packet Interface URC")]
	public static class HiSiliconAtPacketInterfaceUrc
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceUrc message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("SimpleGlobalDecoder", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				if (message.OptionalAtCommandUrcStream != null)
				{
					formatData.BeginIE("ATCommandURCStream", IeAsciiString_8bit.GetValueText(message.OptionalAtCommandUrcStream));
					IeAsciiString_8bit.FormatIE(message.OptionalAtCommandUrcStream, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;

			if (message is NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceUrc)
			{
				FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceUrc)message, formatData, context);
				handled = true;
			}

			return handled;
		}
	}
}
