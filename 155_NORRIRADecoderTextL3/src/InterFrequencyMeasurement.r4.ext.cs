using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFrequencyMeasurement_r4
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("interFreqCellInfoList", IeInterFreqCellInfoList_r4.GetValueText(ie.interFreqCellInfoList));
			ie.interFreqCellInfoList.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalinterFreqMeasQuantity != null)
			{
				formatData.BeginIE("interFreqMeasQuantity", IeInterFreqMeasQuantity.GetValueText(ie.OptionalinterFreqMeasQuantity));
				ie.OptionalinterFreqMeasQuantity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalinterFreqReportingQuantity != null)
			{
				formatData.BeginIE("interFreqReportingQuantity", IeInterFreqReportingQuantity.GetValueText(ie.OptionalinterFreqReportingQuantity));
				ie.OptionalinterFreqReportingQuantity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmeasurementValidity != null)
			{
				formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
				ie.OptionalmeasurementValidity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalinterFreqSetUpdate != null)
			{
				formatData.BeginIE("interFreqSetUpdate", IeUE_AutonomousUpdateMode.GetValueText(ie.OptionalinterFreqSetUpdate));
				ie.OptionalinterFreqSetUpdate.FormatIE(formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("reportCriteria", IeInterFreqReportCriteria_r4.GetValueText(ie.reportCriteria));
			ie.reportCriteria.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r4 ie)
		{
			return "InterFrequencyMeasurement_r4";
		}
	}
}
