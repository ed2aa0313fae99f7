namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;

	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_MEASUREMENT_REPORT)]
	[DisplayNameAttribute("Measurement Report - Dedicated Mode")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupMeasurementReportDedicatedMode
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportDedicatedMode message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("TimingAdvance", message.TimingAdvance);
				formatData.AddField("CommandedTxPower", message.CommandedTxPower);
				formatData.AddField("ActualTxPower", message.ActualTxPower);
				formatData.AddField("MaxRltc", message.MaxRltc);
				formatData.AddField("CurrentRltc", message.CurrentRltc);
				formatData.BeginIE("RxLevFull", IeTupSignalStrengthValueShort7Bit.GetValueText(message.RxLevFull));
				IeTupSignalStrengthValueShort7Bit.FormatIE(message.RxLevFull, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("RxLevSub", IeTupSignalStrengthValueShort7Bit.GetValueText(message.RxLevSub));
				IeTupSignalStrengthValueShort7Bit.FormatIE(message.RxLevSub, formatData, context);
				formatData.EndIE();
				formatData.AddField("RxQualFull", message.RxQualFull);
				formatData.AddField("RxQualSub", message.RxQualSub);
				if (message.OptionalNEIGHBOURS != null)
				{
					if (message.OptionalNEIGHBOURS.Neighbours != null)
					{
						String s17 = String.Empty;
						formatData.BeginArray("Neighbours", String.Empty);

						foreach (NORRIRA.Decoder.Messages.Tup.TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement e in message.OptionalNEIGHBOURS.Neighbours)
						{
							formatData.BeginArrayItem(s17);

							IeTupGsmArfcn.FormatIE(e.neighborArfcn, formatData, context);
							IeTupSignalStrengthValueShort7Bit.FormatIE(e.neighborSignalStrength, formatData, context);
							IeTupBsic_7Bit.FormatIE(e.neighborBsic, formatData, context);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupMeasurementReportDedicatedMode msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportDedicatedMode;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
