namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    using TvpDecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message((MessageIdentity)20771)]
	[DisplayName("PHY Started Indication")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpPhyStartedIndication
	{
		private static void FormatMessage(TvpDecoderMessages.TvpPhyStartedIndication message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE("PHY Description", IeAsciiString_8bit.GetValueText(message.PHYDescription));
				IeAsciiString_8bit.FormatIE(message.PHYDescription, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			TvpDecoderMessages.TvpPhyStartedIndication tvpPhyStartedIndication = message as TvpDecoderMessages.TvpPhyStartedIndication;
			if (tvpPhyStartedIndication != null)
			{
				FormatMessage(tvpPhyStartedIndication, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
