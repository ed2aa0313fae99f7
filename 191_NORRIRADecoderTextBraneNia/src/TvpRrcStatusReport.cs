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

	[Message((MessageIdentity)20739)]
	[DisplayName("RRC State Change Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpRrcStatusReport
	{
		private static void FormatMessage(TvpDecoderMessages.TvpRrcStatusReport message, FormatData formatData, TextDecoderContext context)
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
				if (message.Optionalstate != null)
				{
					formatData.BeginIE(IeRRCState.GetName(message.Optionalstate), IeRRCState.GetValueText(message.Optionalstate));
					IeRRCState.FormatIE(message.Optionalstate, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalsubState != null)
				{
					formatData.BeginIE(IeRRCSubState.GetName(message.OptionalsubState), IeRRCSubState.GetValueText(message.OptionalsubState));
					IeRRCSubState.FormatIE(message.OptionalsubState, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalCapability != null)
				{
					formatData.BeginIE(IeRRCCapability.GetName(message.OptionalCapability), IeRRCCapability.GetValueText(message.OptionalCapability));
					IeRRCCapability.FormatIE(message.OptionalCapability, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalforcedError != null)
				{
					formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
					IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			TvpDecoderMessages.TvpRrcStatusReport tvpRrcStatusReport = message as TvpDecoderMessages.TvpRrcStatusReport;
			if (tvpRrcStatusReport != null)
			{
				FormatMessage(tvpRrcStatusReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
