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
	public static class IeCompactNeighborCellParams
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("START_FREQUENCY", ie.START_FREQUENCY);
			formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeCompactCellSelectionStruct.GetName(ie.cellSelectionParams), NORRIRA.Decoder.Text.L3.IeCompactCellSelectionStruct.GetValueText(ie.cellSelectionParams));
			ie.cellSelectionParams.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.AddField("NR_OF_REMAINING_CELLS", ie.NR_OF_REMAINING_CELLS);
			formatData.AddField("FREQ_DIFF_LENGTH", ie.FREQ_DIFF_LENGTH);
			string strName = string.Empty;
			if (ie.RemainingCells != null)
			{
				formatData.BeginArray("Remaining Cells", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams_Item content in ie.RemainingCells)
				{
					formatData.BeginArrayItem(strName);
					content.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams ie)
		{
			return "CompactNeighborCellParams";
		}
	}

	// End generated code
}
