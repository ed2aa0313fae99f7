using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("Enhanced Measurement Report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.EnhancedMeasurementReport)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class EnhancedMeasurementReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("BCCH allocation used", message.BA_USED);
				formatData.AddField("3G allocation used", message._3G_BA_USED);
				formatData.AddField("BSIC seen", String.Format("({0}) {1}", message.BSIC_Seen, NORRIRA.Decoder.Text.L3.Tables.BSIC_SeenTableTable.Lookup(message.BSIC_Seen)));
				formatData.AddField("SCALE", String.Format("({0}) {1}", message.SCALE, NORRIRA.Decoder.Text.L3.Tables.RrMeasurementScaleTable.Lookup(message.SCALE)));
				if (message.OptionalServingCellData != null)
				{
					formatData.BeginIE(IeServingCellDataStruct_9_1_55.GetName(message.OptionalServingCellData), IeServingCellDataStruct_9_1_55.GetValueText(message.OptionalServingCellData));
					IeServingCellDataStruct_9_1_55.FormatIE(message.OptionalServingCellData, formatData, context);
					formatData.EndIE();
				}
				String _TimestampFormat_InvalidBsics = String.Empty;
				if (message.InvalidBsics != null)
				{
					formatData.BeginArray("InvalidBsics", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedInvalidBsicStruct_9_1_55 InvalidBsics in message.InvalidBsics)
					{
						formatData.BeginArrayItem(_TimestampFormat_InvalidBsics);
						{
							formatData.BeginIE(IeRepeatedInvalidBsicStruct_9_1_55.GetName(InvalidBsics), IeRepeatedInvalidBsicStruct_9_1_55.GetValueText(InvalidBsics));
							IeRepeatedInvalidBsicStruct_9_1_55.FormatIE(InvalidBsics, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				{
					if (message.OptionalRQ_PRESENT != null)
					{
						String _TimestampFormat_ReportingQuantities = String.Empty;
						if (message.OptionalRQ_PRESENT.ReportingQuantities != null)
						{
							formatData.BeginArray("Reporting Quantities", String.Empty);
							foreach (NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport.TagRQ_PRESENT.ReportingQuantitiesElement ReportingQuantities in message.OptionalRQ_PRESENT.ReportingQuantities)
							{
								formatData.BeginArrayItem(_TimestampFormat_ReportingQuantities);
								if (ReportingQuantities.Optionalquantity != null)
								{
									formatData.AddField("quantity", ReportingQuantities.Optionalquantity);
								}
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					{
						if (message.OptionalMore != null && message.OptionalMore.OptionalAdditionsRelease8 != null)
						{
							formatData.AddField("BitmapLength", message.OptionalMore.OptionalAdditionsRelease8.BitmapLength);
							String _TimestampFormat_ReportingQuantities = String.Empty;
							if (message.OptionalMore.OptionalAdditionsRelease8.ReportingQuantities != null)
							{
								formatData.BeginArray("Reporting Quantities", String.Empty);
								foreach (NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport.TagMore.TagAdditionsRelease8.ReportingQuantitiesElement ReportingQuantities in message.OptionalMore.OptionalAdditionsRelease8.ReportingQuantities)
								{
									formatData.BeginArrayItem(_TimestampFormat_ReportingQuantities);
									if (ReportingQuantities.Optionalquantity != null)
									{
										formatData.AddField("quantity", ReportingQuantities.Optionalquantity);
									}
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
							if (message.OptionalMore.OptionalAdditionsRelease8.OptionalEutranMeasurementReport != null)
							{
								formatData.BeginIE(IeEutranMeasurementReportStruct_9_1_55.GetName(message.OptionalMore.OptionalAdditionsRelease8.OptionalEutranMeasurementReport), IeEutranMeasurementReportStruct_9_1_55.GetValueText(message.OptionalMore.OptionalAdditionsRelease8.OptionalEutranMeasurementReport));
								IeEutranMeasurementReportStruct_9_1_55.FormatIE(message.OptionalMore.OptionalAdditionsRelease8.OptionalEutranMeasurementReport, formatData, context);
								formatData.EndIE();
							}
							if (message.OptionalMore.OptionalAdditionsRelease8.OptionalMore != null && message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9 != null)
							{
								if (message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalUtranCsgMeasurementReport != null)
								{
									formatData.BeginIE(IeUtranCsgMeasurementReport_44_060.GetName(message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalUtranCsgMeasurementReport), IeUtranCsgMeasurementReport_44_060.GetValueText(message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalUtranCsgMeasurementReport));
									IeUtranCsgMeasurementReport_44_060.FormatIE(message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalUtranCsgMeasurementReport, formatData, context);
									formatData.EndIE();
								}
								if (message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalMore != null && message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalMore.OptionalAdditionsRelease11 != null)
								{
									formatData.AddField("SI23_BA_USED", message.OptionalMore.OptionalAdditionsRelease8.OptionalMore.OptionalAdditionsRelease9.OptionalMore.OptionalAdditionsRelease11.SI23_BA_USED);
								}
							}
						}
					}
				}
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport typedMessage = message as NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.EnhancedMeasurementReport.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
