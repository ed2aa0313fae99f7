 using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeEUTRA_MeasurementForCELLFACH
	/// <summary>
	/// Represents the <see cref="IeEUTRA_MeasurementForCELLFACH"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_MeasurementForCELLFACH
	{
		/// <summary>
		/// Represents the <see cref="IeEUTRA_MeasurementForCELLFACH"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name EUTRA_MeasurementForCELLFACH</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasurementForCELLFACH ie, FormatData formatData, TextDecoderContext context)
		{
			string entry = string.Empty;

			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("eutraFrequenciesForMeasurement", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeEARFCNRange item in ie._sequence_1)
				{
					formatData.BeginArrayItem(entry);
					IeEARFCNRange.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string stringValue = string.Empty;
			if(ie.reportCriteria == 0)
				{stringValue = @"event-triggeredreporting";}
			else if(ie.reportCriteria == 1)
				{stringValue = @"periodicalReporting";}
			else
				{stringValue = @"ERROR Unknown enum";}

			formatData.AddField("reportCriteria", stringValue);

			stringValue = string.Empty;
			if(ie.measurementQuantity == 0)
				{stringValue = @"rsrp";}
			else if(ie.measurementQuantity == 1)
				{stringValue = @"rsrq";}
			else
				{stringValue = @"ERROR Unknown enum";}

			formatData.AddField("measurementQuantity", stringValue);

			formatData.AddField("reportingThreshold", ie.reportingThreshold);

		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name EUTRA_MeasurementForCELLFACH</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasurementForCELLFACH ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name EUTRA_MeasurementForCELLFACH</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasurementForCELLFACH ie)
		{
			return @"EUTRA_MeasurementForCELLFACH";
		} // GetName
	} // class IeEUTRA_MeasurementForCELLFACH
	#endregion
} // NORRIRA.Decoder.Text.L3
