namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using DataModel = NORRIRA.DataModel;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_CS_SERVICE_NOTIFICATION)]
	[DisplayName("CS Service Notification")]
	public static class CSServiceNotification
	{
		private static void FormatMessage(Messages.L3Eps.CSServiceNotification message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(IePagingIdentity.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IePagingIdentity.GetName(message.PagingIdentity), IePagingIdentity.GetValueText(message.PagingIdentity));
				IePagingIdentity.FormatIE(message.PagingIdentity, formatData, context);
				formatData.EndIE();

				{
					if (message.OptionalCli != null)
					{
						formatData.BeginIE("Optional CLI", NORRIRA.Decoder.Text.L3.IeCallingPartyBcdNumber.GetValueText(message.OptionalCli));
						NORRIRA.Decoder.Text.L3.IeCallingPartyBcdNumber.FormatIE(message.OptionalCli, formatData, context);
						formatData.EndIE();
					}
				}

				{
					if (message.OptionalSsCode != null)
					{
						formatData.BeginIE(IeSsCode.GetName(message.OptionalSsCode), IeSsCode.GetValueText(message.OptionalSsCode));
						IeSsCode.FormatIE(message.OptionalSsCode, formatData, context);
						formatData.EndIE();
					}
				}

				{
					if (message.OptionalLcsIndicator != null)
					{
						formatData.BeginIE(IeLcsIndicator.GetName(message.OptionalLcsIndicator), IeLcsIndicator.GetValueText(message.OptionalLcsIndicator));
						IeLcsIndicator.FormatIE(message.OptionalLcsIndicator, formatData, context);
						formatData.EndIE();
					}
				}

				{
					if (message.OptionalLcsClientIdentity != null)
					{
						formatData.BeginIE(IeLcsClientIdentity.GetName(message.OptionalLcsClientIdentity), IeLcsClientIdentity.GetValueText(message.OptionalLcsClientIdentity));
						IeLcsClientIdentity.FormatIE(message.OptionalLcsClientIdentity, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.CSServiceNotification converted = message as Messages.L3Eps.CSServiceNotification;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
