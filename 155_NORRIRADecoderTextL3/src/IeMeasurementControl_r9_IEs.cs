using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type MeasurementControl.r9_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_r9_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r9_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("measurementIdentity", ie.measurementIdentity.GetValueText());
			ie.measurementIdentity.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.BeginIE("measurementCommand", ie.measurementCommand.GetValueText());
			ie.measurementCommand.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalmeasurementReportingMode != null)
			{
				formatData.BeginIE("measurementReportingMode", ie.OptionalmeasurementReportingMode.GetValueText());
				ie.OptionalmeasurementReportingMode.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaladditionalMeasurementList != null)
			{
				formatData.BeginIE("additionalMeasurementList", ie.OptionaladditionalMeasurementList.GetValueText());
				ie.OptionaladditionalMeasurementList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
			{
				formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", ie.OptionalcellDCHMeasOccasionInfo_TDD128.GetValueText());
				ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldpch_CompressedModeStatusInfo != null)
			{
				formatData.BeginIE("dpch-CompressedModeStatusInfo", ie.Optionaldpch_CompressedModeStatusInfo.GetValueText());
				ie.Optionaldpch_CompressedModeStatusInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r9_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r9_IEs ie)
		{
			return "MeasurementControl_r9_IEs";
		}
	}
}
