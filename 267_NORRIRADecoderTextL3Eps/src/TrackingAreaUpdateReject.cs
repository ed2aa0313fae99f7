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
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_TRACKING_AREA_UPDATE_REJECT)]
	[DisplayName("Tracking Area Update Reject")]
	public static class TrackingAreaUpdateReject
	{
		private static void FormatMessage(Messages.L3Eps.TrackingAreaUpdateReject message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(IeTrackingAreaUpdateResult.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeEmmCause.GetName(message.EmmCause), IeEmmCause.GetValueText(message.EmmCause));
				IeEmmCause.FormatIE(message.EmmCause, formatData, context);
				formatData.EndIE();

				{
					if (message.OptionalT3346Value != null)
					{
						formatData.BeginIE("Optional T3346 Value", NORRIRA.Decoder.Text.L3.IeGprsTimer2.GetValueText(message.OptionalT3346Value));
						NORRIRA.Decoder.Text.L3.IeGprsTimer2.FormatIE(message.OptionalT3346Value, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.TrackingAreaUpdateReject converted = message as Messages.L3Eps.TrackingAreaUpdateReject;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
