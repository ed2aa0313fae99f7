namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;

	/// <summary>
	/// E-RRC Measurement Control
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("E-RRC Measurement Control")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_RRC_MEASUREMENT_CONTROL)]
	public static class TvpLteLasRrcMeasurementControl
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcMeasurementControl message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalmeasurementStatus != null)
				{
					formatData.BeginIE(IeMeasurementStatus.GetName(message.OptionalmeasurementStatus), IeMeasurementStatus.GetValueText(message.OptionalmeasurementStatus));
					IeMeasurementStatus.FormatIE(message.OptionalmeasurementStatus, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalservingCellInfo != null)
				{
					formatData.BeginIE(IeServingCellInfo.GetName(message.OptionalservingCellInfo), IeServingCellInfo.GetValueText(message.OptionalservingCellInfo));
					IeServingCellInfo.FormatIE(message.OptionalservingCellInfo, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcMeasurementControl typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcMeasurementControl;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
