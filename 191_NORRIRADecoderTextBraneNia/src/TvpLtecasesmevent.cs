namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;

	/// <summary>
	/// LTE CAS ESM Event
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("LTE CAS ESM Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_CAS_ESM_EVENT)]
	public static class TvpLteCasEsmEvent
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEsmEvent message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalsmCause != null)
				{
					formatData.BeginIE(IeUmtsSMCause.GetName(message.OptionalsmCause), IeUmtsSMCause.GetValueText(message.OptionalsmCause));
					IeUmtsSMCause.FormatIE(message.OptionalsmCause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalesmCauseUL != null)
				{
					formatData.BeginIE(IeEsmCauseUL.GetName(message.OptionalesmCauseUL), IeEsmCauseUL.GetValueText(message.OptionalesmCauseUL));
					IeEsmCauseUL.FormatIE(message.OptionalesmCauseUL, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalt34xxTimeout != null)
				{
					formatData.BeginIE(IeT34xxTimeout.GetName(message.Optionalt34xxTimeout), IeT34xxTimeout.GetValueText(message.Optionalt34xxTimeout));
					IeT34xxTimeout.FormatIE(message.Optionalt34xxTimeout, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionaln34xxCountdown != null)
				{
					formatData.BeginIE(IeN34xxCountdown.GetName(message.Optionaln34xxCountdown), IeN34xxCountdown.GetValueText(message.Optionaln34xxCountdown));
					IeN34xxCountdown.FormatIE(message.Optionaln34xxCountdown, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEsmEvent typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEsmEvent;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
