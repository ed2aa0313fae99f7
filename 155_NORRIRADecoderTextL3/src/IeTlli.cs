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
	public static class IeTlli {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTlli ie, FormatData formatData,  TextDecoderContext context) {
			string TlliStringValue = string.Empty;
				if (ie.TLLI >> 24 >= 192 && ie.TLLI >> 24 <= 255)
				{
					TlliStringValue = string.Format("{0} (Hex 0x{1:X8}) (Local TLLI)", ie.TLLI, ie.TLLI);
				}
				else if (ie.TLLI >> 24 >= 128 && ie.TLLI >> 24 <= 191)
				{
					TlliStringValue = string.Format("{0} (Hex 0x{1:X8}) (Foreign TLLI)", ie.TLLI, ie.TLLI);
				}
				else if (ie.TLLI >> 24 >= 120 && ie.TLLI >> 24 <= 127)
				{
					TlliStringValue = string.Format("{0} (Hex 0x{1:X8}) (Random TLLI)", ie.TLLI, ie.TLLI);
				}
				else if (ie.TLLI >> 24 >= 112 && ie.TLLI >> 24 <= 119)
				{
					TlliStringValue = string.Format("{0} (Hex 0x{1:X8}) (Auxiliary TLLI)", ie.TLLI, ie.TLLI);
				}
				else
				{
					TlliStringValue = string.Format("{0} (Hex 0x{1:X8}) (Reserved)", ie.TLLI, ie.TLLI);
				}
				formatData.AddField("TLLI", TlliStringValue);
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeTlli"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTlli ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTlli ie) {
			return "TLLI";
		}
	}
}
