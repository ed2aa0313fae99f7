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
	public static class IeIuModeOnlyNeighbourCellParamsStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyNeighbourCellParamsStruct ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("START_FREQUENCY", ie.START_FREQUENCY);
			formatData.BeginIE(IeIuModeOnlyCellSelectionStruct.GetName(ie.iuModeOnlyCellSelectionStruct), IeIuModeOnlyCellSelectionStruct.GetValueText(ie.iuModeOnlyCellSelectionStruct));
			ie.iuModeOnlyCellSelectionStruct.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.AddField("NR_OF_REMAINING_CELLS", ie.NR_OF_REMAINING_CELLS);
			formatData.AddField("FREQ_DIFF_LENGTH", ie.FREQ_DIFF_LENGTH);
			string strFrequencyDiffArraykey = string.Empty;
			if (ie.FrequencyDiffArray != null) {
			formatData.BeginArray("Frequency Diff Array", string.Empty);
			foreach(byte FrequencyDiffArray in ie.FrequencyDiffArray) {
				strFrequencyDiffArraykey = string.Format("{0}", FrequencyDiffArray);
				formatData.BeginArrayItem(strFrequencyDiffArraykey);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
			string strIuModeOnlyCellSelectionStructkey = string.Empty;
			if (ie.IuModeOnlyCellSelectionArray != null) {
			formatData.BeginArray("Iu Mode Only Cell Selection Array", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeIuModeOnlyCellSelectionStruct IuModeOnlyCellSelectionStruct in ie.IuModeOnlyCellSelectionArray) {
				formatData.BeginArrayItem(strIuModeOnlyCellSelectionStructkey);
				formatData.BeginIE(IuModeOnlyCellSelectionStruct.GetName(), IeIuModeOnlyCellSelectionStruct.GetValueText(IuModeOnlyCellSelectionStruct));
				IuModeOnlyCellSelectionStruct.FormatIE(formatData, context);
				formatData.EndIE();
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeIuModeOnlyNeighbourCellParamsStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyNeighbourCellParamsStruct ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyNeighbourCellParamsStruct ie) {
			return "Iu Mode Only Neighbour Cell Parameters";
		}
	}
}
