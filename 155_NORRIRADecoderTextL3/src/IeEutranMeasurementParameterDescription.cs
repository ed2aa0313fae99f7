using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEutranMeasurementParameterDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParameterDescription ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Qsearch_C_EUTRAN_Initial", ie.Qsearch_C_EUTRAN_Initial);
			formatData.AddField("EUTRAN_REP_QUANT", ie.EUTRAN_REP_QUANT);
			formatData.AddField("EUTRAN_MULTIRAT_REPORTING", ie.EUTRAN_MULTIRAT_REPORTING);
			if (ie.OptionalSixBitReporting != null)
			{
				if (ie.OptionalSixBitReporting.OptionalFddSixBitReporting != null)
				{
					formatData.AddField("EUTRAN_FDD_REPORTING_THRESHOLD", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.EUTRAN_FDD_REPORTING_THRESHOLD);
					var EUTRAN_FDD_REPORTING_THRESHOLD_2 = ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2;
					if (EUTRAN_FDD_REPORTING_THRESHOLD_2 != null)
					{
						formatData.AddField("EUTRAN_FDD_REPORTING_THRESHOLD_2", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2);
					}
					var EUTRAN_FDD_REPORTING_OFFSET = ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEUTRAN_FDD_REPORTING_OFFSET;
					if (EUTRAN_FDD_REPORTING_OFFSET != null)
					{
						formatData.AddField("EUTRAN_FDD_REPORTING_OFFSET", ie.OptionalSixBitReporting.OptionalFddSixBitReporting.OptionalEUTRAN_FDD_REPORTING_OFFSET);
					}
				}
				if (ie.OptionalSixBitReporting.OptionalTddSixBitReporting != null)
				{
					formatData.AddField("EUTRAN_TDD_REPORTING_THRESHOLD", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.EUTRAN_TDD_REPORTING_THRESHOLD);
					var EUTRAN_TDD_REPORTING_THRESHOLD_2 = ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2;
					if (EUTRAN_TDD_REPORTING_THRESHOLD_2 != null)
					{
						formatData.AddField("EUTRAN_TDD_REPORTING_THRESHOLD_2", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2);
					}
					var EUTRAN_TDD_REPORTING_OFFSET = ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEUTRAN_TDD_REPORTING_OFFSET;
					if (EUTRAN_TDD_REPORTING_OFFSET != null)
					{
						formatData.AddField("EUTRAN_TDD_REPORTING_OFFSET", ie.OptionalSixBitReporting.OptionalTddSixBitReporting.OptionalEUTRAN_TDD_REPORTING_OFFSET);
					}
				}
			}
			if (ie.OptionalThreeBitReporting != null)
			{
				if (ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting != null)
				{
					formatData.AddField("EUTRAN_FDD_MEASUREMENT_REPORT_OFFSET", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.EUTRAN_FDD_MEASUREMENT_REPORT_OFFSET);
					var EUTRAN_FDD_REPORTING_THRESHOLD_2 = ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2;
					if (EUTRAN_FDD_REPORTING_THRESHOLD_2 != null)
					{
						formatData.AddField("EUTRAN_FDD_REPORTING_THRESHOLD_2", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2);
					}
					var EUTRAN_FDD_REPORTING_OFFSET = ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEUTRAN_FDD_REPORTING_OFFSET;
					if (EUTRAN_FDD_REPORTING_OFFSET != null)
					{
						formatData.AddField("EUTRAN_FDD_REPORTING_OFFSET", ie.OptionalThreeBitReporting.OptionalFddThreeBitReporting.OptionalEUTRAN_FDD_REPORTING_OFFSET);
					}
				}
				if (ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting != null)
				{
					formatData.AddField("EUTRAN_TDD_MEASUREMENT_REPORT_OFFSET", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.EUTRAN_TDD_MEASUREMENT_REPORT_OFFSET);
					var EUTRAN_TDD_REPORTING_THRESHOLD_2 = ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2;
					if (EUTRAN_TDD_REPORTING_THRESHOLD_2 != null)
					{
						formatData.AddField("EUTRAN_TDD_REPORTING_THRESHOLD_2", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2);
					}
					var EUTRAN_TDD_REPORTING_OFFSET = ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEUTRAN_TDD_REPORTING_OFFSET;
					if (EUTRAN_TDD_REPORTING_OFFSET != null)
					{
						formatData.AddField("EUTRAN_TDD_REPORTING_OFFSET", ie.OptionalThreeBitReporting.OptionalTddThreeBitReporting.OptionalEUTRAN_TDD_REPORTING_OFFSET);
					}
				}
				formatData.AddField("REPORTING_GRANULARITY", ie.OptionalThreeBitReporting.REPORTING_GRANULARITY);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParameterDescription ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementParameterDescription ie)
		{
			return "EutranMeasurementParameterDescription";
		}
	}
}
