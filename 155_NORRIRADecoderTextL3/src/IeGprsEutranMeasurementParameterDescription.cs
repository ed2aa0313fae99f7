using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsEutranMeasurementParameterDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsEutranMeasurementParameterDescription ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Qsearch_P_EUTRAN", ie.Qsearch_P_EUTRAN);
			formatData.AddField("EUTRAN_REP_QUANT", ie.EUTRAN_REP_QUANT);
			formatData.AddField("EUTRAN_MULTIRAT_REPORTING", ie.EUTRAN_MULTIRAT_REPORTING);
			if (ie.OptionalFdd != null)
			{
				formatData.AddField("EUTRAN_FDD_REPORTING_THRESHOLD", ie.OptionalFdd.EUTRAN_FDD_REPORTING_THRESHOLD);
				var EUTRAN_FDD_REPORTING_THRESHOLD_2 = ie.OptionalFdd.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2;
				if (EUTRAN_FDD_REPORTING_THRESHOLD_2 != null)
				{
					formatData.AddField("EUTRAN_FDD_REPORTING_THRESHOLD_2", ie.OptionalFdd.OptionalEUTRAN_FDD_REPORTING_THRESHOLD_2);
				}
				var EUTRAN_FDD_REPORTING_OFFSET = ie.OptionalFdd.OptionalEUTRAN_FDD_REPORTING_OFFSET;
				if (EUTRAN_FDD_REPORTING_OFFSET != null)
				{
					formatData.AddField("EUTRAN_FDD_REPORTING_OFFSET", ie.OptionalFdd.OptionalEUTRAN_FDD_REPORTING_OFFSET);
				}
			}
			if (ie.OptionalTdd != null)
			{
				formatData.AddField("EUTRAN_TDD_REPORTING_THRESHOLD", ie.OptionalTdd.EUTRAN_TDD_REPORTING_THRESHOLD);
				var EUTRAN_TDD_REPORTING_THRESHOLD_2 = ie.OptionalTdd.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2;
				if (EUTRAN_TDD_REPORTING_THRESHOLD_2 != null)
				{
					formatData.AddField("EUTRAN_TDD_REPORTING_THRESHOLD_2", ie.OptionalTdd.OptionalEUTRAN_TDD_REPORTING_THRESHOLD_2);
				}
				var EUTRAN_TDD_REPORTING_OFFSET = ie.OptionalTdd.OptionalEUTRAN_TDD_REPORTING_OFFSET;
				if (EUTRAN_TDD_REPORTING_OFFSET != null)
				{
					formatData.AddField("EUTRAN_TDD_REPORTING_OFFSET", ie.OptionalTdd.OptionalEUTRAN_TDD_REPORTING_OFFSET);
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsEutranMeasurementParameterDescription ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsEutranMeasurementParameterDescription ie)
		{
			return "GprsEutranMeasurementParameterDescription";
		}
	}
}
