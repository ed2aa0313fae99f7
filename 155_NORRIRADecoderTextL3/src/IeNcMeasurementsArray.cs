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
	public static class IeNcMeasurementsArray
	{
		/// <summary>
		/// Formatter for IeNcMeasurementsArray.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementsArray ie, FormatData formatData, TextDecoderContext context)
		{
			String indexString = String.Empty;
			if (ie.Measurements != null)
			{
				formatData.BeginArray("Measurements", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeNcMeasurementsArray.MeasurementsElement Measurements in ie.Measurements)
				{
					formatData.BeginArrayItem(indexString);
					formatData.AddField("FREQUENCY_N", Measurements.FREQUENCY_N);
					//SINGLETYPE: OptionalBSIC_N
					if (Measurements.OptionalBSIC_N != null)
					{
						IeGsmBsic_6bit.FormatIE(Measurements.OptionalBSIC_N, formatData, context);
					} //OptionalBSIC_N
					formatData.AddField("RXLEV_N", Measurements.RXLEV_N);
					formatData.EndArrayItem();
				} // for every MeasurementsElement

				formatData.EndArray();
			} //Measurements

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementsArray ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementsArray ie)
		{
			return "NcMeasurementsArray";
		}

	} //IeNcMeasurementsArray
} //NORRIRA.Decoder.Text.L3
