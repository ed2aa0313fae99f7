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
	public static class Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("_3G_BA_IND", ie._3G_BA_IND);
			formatData.AddField("Qsearch_I", ie.Qsearch_I);
			formatData.AddField("Qsearch_C_Initial", ie.Qsearch_C_Initial);
			if (ie.OptionalFDD != null)
			{

				formatData.AddField("FDD_Qoffset", ie.OptionalFDD.FDD_Qoffset);
				formatData.AddField("FDD_REP_QUANT", ie.OptionalFDD.FDD_REP_QUANT);
				formatData.AddField("FDD_MULTIRAT_REPORTING", ie.OptionalFDD.FDD_MULTIRAT_REPORTING);
			}
			if (ie.OptionalTDD != null)
			{

				formatData.AddField("TDD_Qoffset", ie.OptionalTDD.TDD_Qoffset);

				formatData.AddField("TDD_MULTIRAT_REPORTING", ie.OptionalTDD.TDD_MULTIRAT_REPORTING);
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b ie)
		{
			return "_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b";
		}
	}

	// End generated code
}
