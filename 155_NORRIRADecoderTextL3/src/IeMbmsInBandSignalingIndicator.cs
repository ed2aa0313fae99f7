namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMbmsInBandSignalingIndicator
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsInBandSignalingIndicator ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("mbmsInBandSignalingIndicator", string.Format("({0}) {1}", ie.mbmsInBandSignalingIndicator, NORRIRA.Decoder.Text.L3.Tables.mbmsInBandSignalingIndicatorTable.Lookup(ie.mbmsInBandSignalingIndicator)));
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsInBandSignalingIndicator ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsInBandSignalingIndicator ie)
		{
			return "MBMS In-band Signalling Indicator";
		}
	}

	// End generated code
}
