namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent2a_r6
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeEvent2a_r6 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.BeginIE(
				"usedFreqW",
				NORRIRA.Decoder.Text.L3.IeW.GetValueText(
					ie.usedFreqW));

			NORRIRA.Decoder.Text.L3.IeW.FormatIE(
				ie.usedFreqW,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"hysteresis",
				NORRIRA.Decoder.Text.L3.IeHysteresisInterFreq.GetValueText(
					ie.hysteresis));

			NORRIRA.Decoder.Text.L3.IeHysteresisInterFreq.FormatIE(
				ie.hysteresis,
				formatData,
				context);

			formatData.EndIE();

			String timeToTrigger = String.Empty;

			timeToTrigger = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.TimeToTriggerTable.Lookup(
					ie.timeToTrigger));

			formatData.AddField("timeToTrigger", timeToTrigger);

			if (ie.OptionalreportingCellStatus != null)
			{
				formatData.BeginIE(
					"reportingCellStatus",
					NORRIRA.Decoder.Text.L3.IeReportingCellStatus.GetValueText(
						ie.OptionalreportingCellStatus));

				NORRIRA.Decoder.Text.L3.IeReportingCellStatus.FormatIE(
					ie.OptionalreportingCellStatus,
					formatData,
					context);

				formatData.EndIE();
			}

			if (ie.OptionalnonUsedFreqParameterList != null)
			{
				formatData.BeginIE(
					"nonUsedFreqParameterList",
					NORRIRA.Decoder.Text.L3.IeNonUsedFreqWList_r6.GetValueText(
						ie.OptionalnonUsedFreqParameterList));

				NORRIRA.Decoder.Text.L3.IeNonUsedFreqWList_r6.FormatIE(
					ie.OptionalnonUsedFreqParameterList,
					formatData,
					context);

				formatData.EndIE();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2a_r6 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2a_r6 ie)
		{
			return "Event2a_r6";
		}
	}
}
