namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for HS_SICH_Power_Control_Info_TDD768
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_SICH_Power_Control_Info_TDD768
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD768 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ul-target-SIR", ie.ul_target_SIR);
			formatData.BeginIE("hs-sich-ConstantValue", IeConstantValue.GetValueText(ie.hs_sich_ConstantValue));
			IeConstantValue.FormatIE(ie.hs_sich_ConstantValue, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD768 ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD768 ie)
		{
			return "HS_SICH_Power_Control_Info_TDD768";
		}
	}
}
