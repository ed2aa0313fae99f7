namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighbourCellParams2Struct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct ie, FormatData formatData,  TextDecoderContext context) {
			if (ie.Optionaltype00 != null) {
				IeNeighbourCellParams2Struct_Type00.FormatIE(ie.Optionaltype00, formatData, context);
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct ie) {
			return "Neighbour Cell Params 2";
		}
	}
}
