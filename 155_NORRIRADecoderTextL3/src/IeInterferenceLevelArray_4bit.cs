namespace NORRIRA.Decoder.Text.L3 {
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
	public static class IeInterferenceLevelArray_4bit {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit ie, FormatData formatData,  TextDecoderContext context) {
			string strInterferenceMeasurementskey = string.Empty;
			if (ie.InterferenceMeasurements != null) {
			formatData.BeginArray("Interference measurements for each timeslot", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit.InterferenceMeasurementsElement InterferenceMeasurements in ie.InterferenceMeasurements) {
				if (InterferenceMeasurements.timeslotMeasured == (byte)1) {
					strInterferenceMeasurementskey = string.Format("I_LEVEL : ({0}) {1}", InterferenceMeasurements.OptionalILEVEL.I_LEVEL, InterferenceLevelTable.Lookup(InterferenceMeasurements.OptionalILEVEL.I_LEVEL));
				} else {
					strInterferenceMeasurementskey = "Not measured";
				}
				formatData.BeginArrayItem(strInterferenceMeasurementskey);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterferenceLevelArray_4bit ie) {
			return "Interference measurements for each timeslot";
		}
	}
}
