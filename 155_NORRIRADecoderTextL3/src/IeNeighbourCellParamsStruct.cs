namespace NORRIRA.Decoder.Text.L3 {
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighbourCellParamsStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("START_FREQUENCY", ie.START_FREQUENCY);
			formatData.BeginIE(IeCellSelectionStruct_11_2_20.GetName(ie.cellSelectionParams), IeCellSelectionStruct_11_2_20.GetValueText(ie.cellSelectionParams));
			ie.cellSelectionParams.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.AddField("NR_OF_REMAINING_CELLS", ie.NR_OF_REMAINING_CELLS);
			formatData.AddField("FREQ_DIFF_LENGTH", ie.FREQ_DIFF_LENGTH);
			string strfreqArraykey = string.Empty;
			if (ie.freqArray != null) {
			formatData.BeginArray("Frequency Array", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct_Item freqArray in ie.freqArray) {
				formatData.BeginArrayItem(strfreqArraykey);
				freqArray.FormatIE(formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct ie) {
			return "Neighbour Cell Parameters";
		}
	}
}
