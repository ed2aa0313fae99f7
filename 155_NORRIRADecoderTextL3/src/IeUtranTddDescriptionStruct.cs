namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUtranTddDescriptionStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct ie, FormatData formatData,  TextDecoderContext context) {
			if (ie.OptionalBW!= null) {
				formatData.AddField("Bandwidth (TDD)", ie.OptionalBW.Bandwidth_TDD);
			}
			string strRepeatedUtranTddNeighbourCellsStructkey = string.Empty;
			if (ie.neighbors != null) {
			formatData.BeginArray("Neighbors", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeRepeatedUtranTddNeighbourCellsStruct RepeatedUtranTddNeighbourCellsStruct in ie.neighbors) {
				formatData.BeginArrayItem(strRepeatedUtranTddNeighbourCellsStructkey);
				RepeatedUtranTddNeighbourCellsStruct.FormatIE(formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}

		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct ie) {
			return "UTRAN TDD Description";
		}
	}
}
