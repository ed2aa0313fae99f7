namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompactNeighborCellParams2Struct_Type00 {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams2Struct_Type00 ie, FormatData formatData,  TextDecoderContext context) {
			string strCellParamsElementkey = string.Empty;
			if (ie.CellParams != null) {
			formatData.BeginArray("Cell Parameters", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams2Struct_Type00.CellParamsElement CellParamsElement in ie.CellParams) {
				formatData.BeginArrayItem(strCellParamsElementkey);
				string strCompactNcp2RepeatStructskey = string.Empty;
				if (CellParamsElement.CompactNcp2RepeatStructs != null) {
				formatData.BeginArray("COMPACT NCP2 Repeat Structs", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeCompactNcp2RepeatStruct CompactNcp2RepeatStructs in CellParamsElement.CompactNcp2RepeatStructs) {
					formatData.BeginArrayItem(strCompactNcp2RepeatStructskey);
					CompactNcp2RepeatStructs.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				formatData.AddField("CELL_PARAMS_POINTER", CellParamsElement.CELL_PARAMS_POINTER);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
			string strCompactNeighborParameterSetStructkey = string.Empty;
			if (ie.CompactNeighborParameterSet != null) {
			formatData.BeginArray("COMPACT Neighbor Parameter Set", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeCompactNeighborParameterSetStruct CompactNeighborParameterSetStruct in ie.CompactNeighborParameterSet) {
				formatData.BeginArrayItem(strCompactNeighborParameterSetStructkey);
				CompactNeighborParameterSetStruct.FormatIE(formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams2Struct_Type00"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams2Struct_Type00 ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams2Struct_Type00 ie) {
			return "CompactNeighborCellParams2Struct_Type00";
		}
	}
}
