namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEutranMeasurementParametersDescriptionStruct_9_1_54
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("QSearchC_Eutran", ie.QSearchC_Eutran);
			formatData.AddField("EutranRepQuant", ie.EutranRepQuant);
			formatData.AddField("EutranMultiRatReporting", ie.EutranMultiRatReporting);
			if (ie.OptionalSixBitReporting != null)
			{
				if (ie.OptionalSixBitReporting.OptionalFddSixBitReporting != null)
				{
					formatData.AddField("EutranFddReportingThreshold", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.EutranFddReportingThreshold);
					if (ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEutranFddReportingThreshold2 != null) formatData.AddField("EutranFddReportingThreshold2", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEutranFddReportingThreshold2);
					if (ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEutranFddReportingOffset != null) formatData.AddField("EutranFddReportingOffset", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEutranFddReportingOffset);
				}
				if (ie.OptionalSixBitReporting.OptionalTddSixBitReporting != null)
				{
					formatData.AddField("EutranTddReportingThreshold", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.EutranTddReportingThreshold);
					if (ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEutranTddReportingThreshold2 != null) formatData.AddField("EutranTddReportingThreshold2", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEutranTddReportingThreshold2);
					if (ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEutranTddReportingOffset != null) formatData.AddField("EutranTddReportingOffset", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEutranTddReportingOffset);
				}
			}
			if (ie.OptionalThreeBitReporting != null)
			{
				if (ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting != null)
				{
					formatData.AddField("EutranFddReportingThreshold", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.EutranFddReportingThreshold);
					if (ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEutranFddReportingThreshold2 != null) formatData.AddField("EutranFddReportingThreshold2", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEutranFddReportingThreshold2);
					if (ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEutranFddReportingOffset != null) formatData.AddField("EutranFddReportingOffset", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEutranFddReportingOffset);
				}
				if (ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting != null)
				{
					formatData.AddField("EutranTddReportingThreshold", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.EutranTddReportingThreshold);
					if (ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEutranTddReportingThreshold2 != null) formatData.AddField("EutranTddReportingThreshold2", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEutranTddReportingThreshold2);
					if (ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEutranTddReportingOffset != null) formatData.AddField("EutranTddReportingOffset", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEutranTddReportingOffset);
				}
				formatData.AddField("ReportingGranularity", ie.OptionalThreeBitReporting.ReportingGranularity);
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParametersDescriptionStruct_9_1_54 ie)
		{
			return "EUTRAN Measurement Parameters";
		}
	}
}
