#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFrequencyMeasurement_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r11 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("interFreqCellInfoList", IeInterFreqCellInfoList_r10.GetValueText(ie.interFreqCellInfoList));
			IeInterFreqCellInfoList_r10.FormatIE(ie.interFreqCellInfoList, formatData, context);
			formatData.EndIE();
			if (ie.OptionalinterFreqMeasQuantity != null)
			{
				formatData.BeginIE("interFreqMeasQuantity", IeInterFreqMeasQuantity.GetValueText(ie.OptionalinterFreqMeasQuantity));
				IeInterFreqMeasQuantity.FormatIE(ie.OptionalinterFreqMeasQuantity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalinterFreqReportingQuantity != null)
			{
				formatData.BeginIE("interFreqReportingQuantity", IeInterFreqReportingQuantity.GetValueText(ie.OptionalinterFreqReportingQuantity));
				IeInterFreqReportingQuantity.FormatIE(ie.OptionalinterFreqReportingQuantity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmeasurementValidity != null)
			{
				formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
				IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalinterFreqSetUpdate != null)
			{
				formatData.BeginIE("interFreqSetUpdate", IeUE_AutonomousUpdateMode.GetValueText(ie.OptionalinterFreqSetUpdate));
				IeUE_AutonomousUpdateMode.FormatIE(ie.OptionalinterFreqSetUpdate, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaladjacentFrequencyIndex != null)
			{
				formatData.AddField("adjacentFrequencyIndex", ie.OptionaladjacentFrequencyIndex);
			}
			if (ie.OptionalinterBandFrequencyIndex != null)
			{
				formatData.AddField("interBandFrequencyIndex", ie.OptionalinterBandFrequencyIndex);
			}
			if (ie.OptionalfreqIndexListForEnhancedMeas != null)
			{
				formatData.BeginIE("freqIndexListForEnhancedMeas", IeFreqIndexListForEnhancedMeas.GetValueText(ie.OptionalfreqIndexListForEnhancedMeas));
				IeFreqIndexListForEnhancedMeas.FormatIE(ie.OptionalfreqIndexListForEnhancedMeas, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("reportCriteria", IeInterFreqReportCriteria_r11.GetValueText(ie.reportCriteria));
			IeInterFreqReportCriteria_r11.FormatIE(ie.reportCriteria, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement_r11 ie)
		{
			return "InterFrequencyMeasurement_r11";
		}
	}
}
