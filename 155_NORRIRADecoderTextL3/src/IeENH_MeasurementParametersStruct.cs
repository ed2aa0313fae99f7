namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeENH_MeasurementParametersStruct
	{
		/// <summary>
		/// Formatter for IeENH_MeasurementParametersStruct.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeENH_MeasurementParametersStruct ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalBA
			if (ie.OptionalBA != null)
			{
				formatData.AddField("BA IND", ie.OptionalBA.BA_IND);
				formatData.AddField("3G BA IND", ie.OptionalBA._3G_BA_IND);
			} //OptionalBA

			//SINGLETYPE: OptionalPSI3
			if (ie.OptionalPSI3 != null)
			{
				formatData.AddField("PSI3 Change Mark", ie.OptionalPSI3.psi3ChangeMark);
			} //OptionalPSI3
			formatData.AddField("PMO IND", ie.pmoInd);
			formatData.AddField("Report Type", string.Format("({0}) {1}", ie.reportType, PMO_ReportType_PBCCHTable.Lookup(ie.reportType)));
			formatData.AddField("Reporting Rate", string.Format("({0}) {1}", ie.reportingRate, PMO_ReportRateTable.Lookup(ie.reportingRate)));
			formatData.AddField("Invalid BSIC Reporting", string.Format("({0}) {1}", ie.invalidBsicReporting, InvalidBsicReportingTable.Lookup(ie.invalidBsicReporting)));
			//SINGLETYPE: Optional_3gNeighborCellDesc
			if (ie.Optional_3gNeighborCellDesc != null)
			{
				formatData.BeginIE(Ie_3gNeighborCellDescriptionStruct.GetName(ie.Optional_3gNeighborCellDesc), Ie_3gNeighborCellDescriptionStruct.GetValueText(ie.Optional_3gNeighborCellDesc));
				Ie_3gNeighborCellDescriptionStruct.FormatIE(ie.Optional_3gNeighborCellDesc, formatData, context);
				formatData.EndIE();
			} //Optional_3gNeighborCellDesc

			//SINGLETYPE: OptionalgprsRepPrioDesc
			if (ie.OptionalgprsRepPrioDesc != null)
			{
				formatData.BeginIE(IeGprsRepPriorityDescriptionStruct.GetName(ie.OptionalgprsRepPrioDesc), IeGprsRepPriorityDescriptionStruct.GetValueText(ie.OptionalgprsRepPrioDesc));
				IeGprsRepPriorityDescriptionStruct.FormatIE(ie.OptionalgprsRepPrioDesc, formatData, context);
				formatData.EndIE();
			} //OptionalgprsRepPrioDesc

			//SINGLETYPE: OptionalgprsMeasDesc
			if (ie.OptionalgprsMeasDesc != null)
			{
				formatData.BeginIE(IeGprsMeasurementParametersDescriptionStruct_11_2_4.GetName(ie.OptionalgprsMeasDesc), IeGprsMeasurementParametersDescriptionStruct_11_2_4.GetValueText(ie.OptionalgprsMeasDesc));
				IeGprsMeasurementParametersDescriptionStruct_11_2_4.FormatIE(ie.OptionalgprsMeasDesc, formatData, context);
				formatData.EndIE();
			} //OptionalgprsMeasDesc

			//SINGLETYPE: Optionalgprs3GMeasDesc
			if (ie.Optionalgprs3GMeasDesc != null)
			{
				formatData.BeginIE(IeGprs3GMeasurementParametersDescriptionStruct_11_2_4.GetName(ie.Optionalgprs3GMeasDesc), IeGprs3GMeasurementParametersDescriptionStruct_11_2_4.GetValueText(ie.Optionalgprs3GMeasDesc));
				IeGprs3GMeasurementParametersDescriptionStruct_11_2_4.FormatIE(ie.Optionalgprs3GMeasDesc, formatData, context);
				formatData.EndIE();
			} //Optionalgprs3GMeasDesc

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeENH_MeasurementParametersStruct ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeENH_MeasurementParametersStruct ie)
		{
			return "ENH Measurement Parameters";
		}

	} //IeENH_MeasurementParametersStruct
} //NORRIRA.Decoder.Text.L3
