namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;

	/// <summary>
	/// E-RLC Event
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("E-RLC Event")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_RLC_EVENT)]
	public static class TvpLteLasRlcEvent
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcEvent message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalRlcUlFailureCause != null)
				{
					formatData.BeginIE(IeRlcUlFailureCause.GetName(message.OptionalRlcUlFailureCause), IeRlcUlFailureCause.GetValueText(message.OptionalRlcUlFailureCause));
					IeRlcUlFailureCause.FormatIE(message.OptionalRlcUlFailureCause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalRlcDlFailureCause != null)
				{
					formatData.BeginIE(IeRlcDlFailureCause.GetName(message.OptionalRlcDlFailureCause), IeRlcDlFailureCause.GetValueText(message.OptionalRlcDlFailureCause));
					IeRlcDlFailureCause.FormatIE(message.OptionalRlcDlFailureCause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalrlcTimeoutIndication != null)
				{
					formatData.BeginIE(IeRlcTimeoutIndication.GetName(message.OptionalrlcTimeoutIndication), IeRlcTimeoutIndication.GetValueText(message.OptionalrlcTimeoutIndication));
					IeRlcTimeoutIndication.FormatIE(message.OptionalrlcTimeoutIndication, formatData, context);
					formatData.EndIE();
				}

			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcEvent typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcEvent;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
