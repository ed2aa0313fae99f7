using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_r10_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r10_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("measurementIdentity", IeMeasurementIdentity.GetValueText(ie.measurementIdentity));
			IeMeasurementIdentity.FormatIE(ie.measurementIdentity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("measurementCommand", IeMeasurementCommand_r10.GetValueText(ie.measurementCommand));
			IeMeasurementCommand_r10.FormatIE(ie.measurementCommand, formatData, context);
			formatData.EndIE();
			if(ie.OptionalmeasurementReportingMode != null) {	//Optional
				formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.OptionalmeasurementReportingMode));
				IeMeasurementReportingMode.FormatIE(ie.OptionalmeasurementReportingMode, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionaladditionalMeasurementList != null) {	//Optional
				formatData.BeginIE("additionalMeasurementList", IeAdditionalMeasurementID_List.GetValueText(ie.OptionaladditionalMeasurementList));
				IeAdditionalMeasurementID_List.FormatIE(ie.OptionaladditionalMeasurementList, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null) {	//Optional
				formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
				IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE(ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldpch_CompressedModeStatusInfo != null) {	//Optional
				formatData.BeginIE("dpch-CompressedModeStatusInfo", IeDPCH_CompressedModeStatusInfo_r10.GetValueText(ie.Optionaldpch_CompressedModeStatusInfo));
				IeDPCH_CompressedModeStatusInfo_r10.FormatIE(ie.Optionaldpch_CompressedModeStatusInfo, formatData, context);
				formatData.EndIE();
			};
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r10_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r10_IEs ie)
		{
			return "MeasurementControl_r10_IEs";
		}		
	}
}
