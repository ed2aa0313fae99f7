using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_EventParam
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam ie, FormatData formatData, TextDecoderContext context )
		{
			string reportingAmountString;
			reportingAmountString = string.Empty;
			reportingAmountString = string.Format("{0}",ReportingAmountTable.Lookup(ie.reportingAmount));
			formatData.AddField("reportingAmount", reportingAmountString);

			string reportFirstFixString = string.Empty;
			if ( ie.reportFirstFix == 0 )
			{
				reportFirstFixString = @"False";
			}
			else
			{
				reportFirstFixString = @"True";
			}

			formatData.AddField("reportFirstFix", reportFirstFixString);

			string measurementIntervalString;
			measurementIntervalString = string.Empty;
			measurementIntervalString = string.Format("{0}", UE_Positioning_MeasurementIntervalTable.Lookup(ie.measurementInterval));
			formatData.AddField("measurementInterval", measurementIntervalString);

			formatData.BeginIE("eventSpecificInfo", IeUE_Positioning_EventSpecificInfo.GetValueText(ie.eventSpecificInfo));
			ie.eventSpecificInfo.FormatIE(formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam ie )
		{
			return "UE_Positioning_EventParam";
		}

  	}
}
