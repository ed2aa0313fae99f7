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
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_DOWNLINK_NAS_TRANSPORT)]
	[DisplayName("Downlink NAS Transport")]
	public static class DownlinkNasTransport
	{
		private static void FormatMessage(Messages.L3Eps.DownlinkNasTransport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.GetName(message.NasMessageContainer), NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.GetValueText(message.NasMessageContainer));
				NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.FormatIE(message.NasMessageContainer, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.DownlinkNasTransport converted = message as Messages.L3Eps.DownlinkNasTransport;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
