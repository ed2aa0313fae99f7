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

	[Message(MessageIdentity.HiSiliconTrrcOmEvtG2TRedirectedStart)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("T-RRC Event G2 T Redirected Start")]
	public static class HiSiliconTrrcOmEvtG2TRedirectedStart
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedStart message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("SimpleGlobalDecoder", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;

			if (message is NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedStart)
			{
				FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedStart)message, formatData, context);
				handled = true;
			}

			return handled;
		}
	}
}
