namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIuModeChannelRequestDescription_TbfElement {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription_TbfElement ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("RB ID", ie.RB_Id);
			formatData.AddField("Radio Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", (ie.RadioPriority + 1)));
			if (ie.OptionalBLOCK_COUNT != null) {
				formatData.AddField("RLC Block Count", string.Format("({0}) {1} RLC data blocks", ie.OptionalBLOCK_COUNT.rlcBlockCount, (ie.OptionalBLOCK_COUNT.rlcBlockCount + 9)));
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription_TbfElement"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription_TbfElement ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeChannelRequestDescription_TbfElement ie) {
			return "IuModeChannelRequestDescription_TbfElement";
		}
	}
}
