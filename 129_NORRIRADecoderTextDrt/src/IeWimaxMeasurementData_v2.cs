using System;
using System.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Drt
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWimaxMeasurementData_v2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementData_v2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.PreambleMeanRssi,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.PreambleRssi_x100/100));
			formatData.AddField(MessagesStrings.Segment0PilotPower,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.Segment0Power_x100/100));
			formatData.AddField(MessagesStrings.Segment1PilotPower,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.Segment1Power_x100/100));
			formatData.AddField(MessagesStrings.Segment2PilotPower,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.Segment2Power_x100/100));
			formatData.AddField(MessagesStrings.DlMapPilotPower , string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.DlMapPilotPower_x100/100));
			formatData.AddField(MessagesStrings.DlMapDataPower ,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.DlMapDataPower_x100/100));
			formatData.AddField(MessagesStrings.SamplesTaken , ie.SamplesTaken);
			formatData.AddField(MessagesStrings.PreambleRssiMean,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.PreambleRssiMean_x100/100));
			formatData.AddField(MessagesStrings.PreambleRssiStdDeviation,string.Format(RuntimeMessagesStrings.MacFloatOneDecimalplace,(double)ie.PreambleRssiStdDev_x100/100));
			formatData.AddField(MessagesStrings.NumberOfMeasurementRecords, ie.numberOfPreambleMeasurementRec);

			if (ie.PreambleMeasurementDataRec != null)
			{
				formatData.BeginArray(MessagesStrings.PreambleMeasurementRecord, String.Empty);
				foreach (var PreambleMeasurement_v2 in ie.PreambleMeasurementDataRec)
				{
					formatData.BeginArrayItem(String.Empty);
					formatData.BeginIE(IePreambleMeasurement_v2.GetName(PreambleMeasurement_v2), IePreambleMeasurement_v2.GetValueText(PreambleMeasurement_v2));
					IePreambleMeasurement_v2.FormatIE(PreambleMeasurement_v2, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementData_v2 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementData_v2 ie)
		{
			return MessagesStrings.WimaxMeasurementData;
		}
	}
}
