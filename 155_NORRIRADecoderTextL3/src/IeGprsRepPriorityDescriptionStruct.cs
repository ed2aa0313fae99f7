namespace NORRIRA.Decoder.Text.L3 {
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.L3.Tables;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsRepPriorityDescriptionStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsRepPriorityDescriptionStruct ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("Number of Cells", ie.NumberOfCells);
			string strCellListkey = string.Empty;
			if (ie.CellList != null) {
			formatData.BeginArray("Cell List", string.Empty);
			foreach(byte CellList in ie.CellList) {
				strCellListkey = string.Format("{0}", (REP_PRIORITYTable.Lookup(CellList)));
				formatData.BeginArrayItem(strCellListkey);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeGprsRepPriorityDescriptionStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsRepPriorityDescriptionStruct ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsRepPriorityDescriptionStruct ie) {
			return "GPRS Reporting Priority Description";
		}
	}
}
