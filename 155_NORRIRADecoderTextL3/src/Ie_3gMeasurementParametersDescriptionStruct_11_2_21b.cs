namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Ie_3gMeasurementParametersDescriptionStruct_11_2_21b
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gMeasurementParametersDescriptionStruct_11_2_21b ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("QSearch_P", ie.QSearch_P);
			formatData.AddField("_3G_SEARCH_PRIO", ie._3G_SEARCH_PRIO);
			if (ie.OptionalFDD != null)
			{

				formatData.AddField("FDD_GPRS_Qoffset", ie.OptionalFDD.FDD_GPRS_Qoffset);
				formatData.AddField("FDD_Qmin", ie.OptionalFDD.FDD_Qmin);
			}
			if (ie.OptionalTDD != null)
			{

				formatData.AddField("TDD_GPRS_Qoffset", ie.OptionalTDD.TDD_GPRS_Qoffset);
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gMeasurementParametersDescriptionStruct_11_2_21b ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gMeasurementParametersDescriptionStruct_11_2_21b ie)
		{
			return "_3gMeasurementParametersDescriptionStruct_11_2_21b";
		}
	}

	// End generated code
}
