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
	public static class IePersistenceLevel {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePersistenceLevel ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("Level (Radio Priority 1)", string.Format("({0}) {1}", ie.Level_Prio1, PersistenceLevelTable.Lookup(ie.Level_Prio1)));
			formatData.AddField("Level (Radio Priority 2)", string.Format("({0}) {1}", ie.Level_Prio2, PersistenceLevelTable.Lookup(ie.Level_Prio2)));
			formatData.AddField("Level (Radio Priority 3)", string.Format("({0}) {1}", ie.Level_Prio3, PersistenceLevelTable.Lookup(ie.Level_Prio3)));
			formatData.AddField("Level (Radio Priority 4)", string.Format("({0}) {1}", ie.Level_Prio4, PersistenceLevelTable.Lookup(ie.Level_Prio4)));
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IePersistenceLevel"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePersistenceLevel ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePersistenceLevel ie) {
			return "Persistence Level";
		}
	}
}
