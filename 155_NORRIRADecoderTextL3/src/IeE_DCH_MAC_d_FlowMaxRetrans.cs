namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for E_DCH_MAC_d_FlowMaxRetrans
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_DCH_MAC_d_FlowMaxRetrans
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMaxRetrans ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMaxRetrans ie)
		{
			string _enumValueText = string.Empty;
			_enumValueText = String.Format("{0}", ie.E_DCH_MAC_d_FlowMaxRetrans);
			return _enumValueText;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowMaxRetrans ie)
		{
			return "E_DCH_MAC_d_FlowMaxRetrans";
		}
	}
}
