namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.DataModel;

	/// <summary>
	/// E-MAC State UL
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("E-MAC State UL")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_MAC_STATE_UL)]
	public static class TvpLteLasMacStateUl
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateUl message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalState != null)
				{
					formatData.BeginIE(IeLteLasMacState.GetName(message.OptionalState), IeLteLasMacState.GetValueText(message.OptionalState));
					IeLteLasMacState.FormatIE(message.OptionalState, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalLteUlRbInfo != null)
				{
					formatData.BeginArray("OptionalLteUlRbInfo_LIST", string.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.IeLteUlRbInfo item in message.OptionalLteUlRbInfo)
					{
						formatData.BeginArrayItem(string.Empty);
						IeLteUlRbInfo.FormatIE(item, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				if (message.OptionalmacRachState != null)
				{
					formatData.BeginIE(IeMacRaState.GetName(message.OptionalmacRachState), IeMacRaState.GetValueText(message.OptionalmacRachState));
					IeMacRaState.FormatIE(message.OptionalmacRachState, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalMacRach != null)
				{
					formatData.BeginIE(IeMacRachConfig.GetName(message.OptionalMacRach), IeMacRachConfig.GetValueText(message.OptionalMacRach));
					IeMacRachConfig.FormatIE(message.OptionalMacRach, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalMacMainConfigInfo != null)
				{
					formatData.BeginIE(IeMacMainConfigInfo.GetName(message.OptionalMacMainConfigInfo), IeMacMainConfigInfo.GetValueText(message.OptionalMacMainConfigInfo));
					IeMacMainConfigInfo.FormatIE(message.OptionalMacMainConfigInfo, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalMacDedicatedConfig != null)
				{
					formatData.BeginIE(IeMacDedicatedConfig.GetName(message.OptionalMacDedicatedConfig), IeMacDedicatedConfig.GetValueText(message.OptionalMacDedicatedConfig));
					IeMacDedicatedConfig.FormatIE(message.OptionalMacDedicatedConfig, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalMacCRNTI != null)
				{
					formatData.BeginIE(IeMacCRNTI.GetName(message.OptionalMacCRNTI), IeMacCRNTI.GetValueText(message.OptionalMacCRNTI));
					IeMacCRNTI.FormatIE(message.OptionalMacCRNTI, formatData, context);
					formatData.EndIE();
				}
				IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateUl typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacStateUl;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
