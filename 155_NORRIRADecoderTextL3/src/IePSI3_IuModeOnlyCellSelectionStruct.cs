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
	public static class IePSI3_IuModeOnlyCellSelectionStruct
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyCellSelectionStruct ie, FormatData formatData, TextDecoderContext context)
		{
			ie.bsic.FormatIE(formatData, context);
			ie.params_kwd.FormatIE(formatData, context);
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyCellSelectionStruct ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeOnlyCellSelectionStruct ie)
		{
			return "Iu Mode Only Cell Selection Parameters";
		}
	}

	// End generated code
}
