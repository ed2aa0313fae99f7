namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for BSIC
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBSIC
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBSIC ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ncc", IeNCC.GetValueText(ie.ncc));
			IeNCC.FormatIE(ie.ncc, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("bcc", IeBCC.GetValueText(ie.bcc));
			IeBCC.FormatIE(ie.bcc, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBSIC ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBSIC ie)
		{
			return "BSIC";
		}
	}
}
