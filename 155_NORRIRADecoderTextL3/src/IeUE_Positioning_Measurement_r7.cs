using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeUE_Positioning_Measurement_r7
	/// <summary>
	/// Represents the <see cref="IeUE_Positioning_Measurement_r7"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_Measurement_r7
	{
		/// <summary>
		/// Represents the <see cref="IeUE_Positioning_Measurement_r7"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name UE_Positioning_Measurement_r7</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ue-positioning-ReportingQuantity", IeUE_Positioning_ReportingQuantity_r7.GetValueText(ie.ue_positioning_ReportingQuantity));
			IeUE_Positioning_ReportingQuantity_r7.FormatIE(ie.ue_positioning_ReportingQuantity, formatData, context);
			formatData.EndIE();

			if(ie.OptionalmeasurementValidity != null)
			{
				formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
				IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("reportCriteria", IeUE_Positioning_ReportCriteria_r7.GetValueText(ie.reportCriteria));
			IeUE_Positioning_ReportCriteria_r7.FormatIE(ie.reportCriteria, formatData, context);
			formatData.EndIE();

			if(ie.Optionalue_positioning_OTDOA_AssistanceData != null)
			{
				formatData.BeginIE("ue-positioning-OTDOA-AssistanceData", IeUE_Positioning_OTDOA_AssistanceData_r7.GetValueText(ie.Optionalue_positioning_OTDOA_AssistanceData));
				IeUE_Positioning_OTDOA_AssistanceData_r7.FormatIE(ie.Optionalue_positioning_OTDOA_AssistanceData, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalue_positioning_GPS_AssistanceData != null)
			{
				formatData.BeginIE("ue-positioning-GPS-AssistanceData", IeUE_Positioning_GPS_AssistanceData_r7.GetValueText(ie.Optionalue_positioning_GPS_AssistanceData));
				IeUE_Positioning_GPS_AssistanceData_r7.FormatIE(ie.Optionalue_positioning_GPS_AssistanceData, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalue_positioning_GANSS_AssistanceData != null)
			{
				formatData.BeginIE("ue-positioning-GANSS-AssistanceData", IeUE_Positioning_GANSS_AssistanceData.GetValueText(ie.Optionalue_positioning_GANSS_AssistanceData));
				IeUE_Positioning_GANSS_AssistanceData.FormatIE(ie.Optionalue_positioning_GANSS_AssistanceData, formatData, context);
				formatData.EndIE();
			}

		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name UE_Positioning_Measurement_r7</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_r7 ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name UE_Positioning_Measurement_r7</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Measurement_r7 ie)
		{
			return @"UE_Positioning_Measurement_r7";
		} // GetName
	} // class IeUE_Positioning_Measurement_r7
	#endregion
} // NORRIRA.Decoder.Text.L3
