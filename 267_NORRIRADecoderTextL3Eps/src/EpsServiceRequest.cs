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
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_SERVICE_REQUEST)]
	[DisplayName("Service Request")]
	public static class EpsServiceRequest
	{
		private static void FormatMessage(Messages.L3Eps.EpsServiceRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(IeKsiAndSequenceNumber.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeKsiAndSequenceNumber.GetName(message.KsiAndSequenceNumber), IeKsiAndSequenceNumber.GetValueText(message.KsiAndSequenceNumber));
				IeKsiAndSequenceNumber.FormatIE(message.KsiAndSequenceNumber, formatData, context);
				formatData.EndIE();

				{
					if (message.OptionalMessageAuthenticationCode != null)
					{
						formatData.BeginIE("Optional Message Authentication Code", IeShortMac.GetValueText(message.OptionalMessageAuthenticationCode));
						IeShortMac.FormatIE(message.OptionalMessageAuthenticationCode, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.EpsServiceRequest converted = message as Messages.L3Eps.EpsServiceRequest;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
