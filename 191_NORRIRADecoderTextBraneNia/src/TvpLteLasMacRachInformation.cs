namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;

	/// <summary>
	/// E-MAC RACH Information
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("E-MAC RACH Information")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_MAC_RACH_INFORMATION)]
	public static class TvpLteLasMacRachInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacRachInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalpreambleSent != null)
				{
					formatData.BeginIE(IePreambleSent.GetName(message.OptionalpreambleSent), IePreambleSent.GetValueText(message.OptionalpreambleSent));
					IePreambleSent.FormatIE(message.OptionalpreambleSent, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalrandomAccessResponse != null)
				{
					formatData.BeginIE(IeRandomAccessResponse.GetName(message.OptionalrandomAccessResponse), IeRandomAccessResponse.GetValueText(message.OptionalrandomAccessResponse));
					IeRandomAccessResponse.FormatIE(message.OptionalrandomAccessResponse, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalraResponseWindow != null)
				{
					formatData.BeginIE(IeRaResponseWindow.GetName(message.OptionalraResponseWindow), IeRaResponseWindow.GetValueText(message.OptionalraResponseWindow));
					IeRaResponseWindow.FormatIE(message.OptionalraResponseWindow, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalpreambleCounterTimeout != null)
				{
					formatData.BeginIE(IePreambleCounterTimeout.GetName(message.OptionalpreambleCounterTimeout), IePreambleCounterTimeout.GetValueText(message.OptionalpreambleCounterTimeout));
					IePreambleCounterTimeout.FormatIE(message.OptionalpreambleCounterTimeout, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalmsg3Sent != null)
				{
					formatData.BeginIE(IeMsg3Sent.GetName(message.Optionalmsg3Sent), IeMsg3Sent.GetValueText(message.Optionalmsg3Sent));
					IeMsg3Sent.FormatIE(message.Optionalmsg3Sent, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalmsg4Received != null)
				{
					formatData.BeginIE(IeMsg4Received.GetName(message.Optionalmsg4Received), IeMsg4Received.GetValueText(message.Optionalmsg4Received));
					IeMsg4Received.FormatIE(message.Optionalmsg4Received, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalcontentionResolutionTimer != null)
				{
					formatData.BeginIE(IeContentionResolutionTimer.GetName(message.OptionalcontentionResolutionTimer), IeContentionResolutionTimer.GetValueText(message.OptionalcontentionResolutionTimer));
					IeContentionResolutionTimer.FormatIE(message.OptionalcontentionResolutionTimer, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalmacRaState != null)
				{
					formatData.BeginIE(IeMacRaState.GetName(message.OptionalmacRaState), IeMacRaState.GetValueText(message.OptionalmacRaState));
					IeMacRaState.FormatIE(message.OptionalmacRaState, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacRachInformation typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacRachInformation;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
