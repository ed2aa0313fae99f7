namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for NewIntraFreqCellOnSecULFreq
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNewIntraFreqCellOnSecULFreq
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintraFreqCellIDOnSecULFreq != null)
			{
				formatData.BeginIE("intraFreqCellIDOnSecULFreq", IeIntraFreqCellIDOnSecULFreq.GetValueText(ie.OptionalintraFreqCellIDOnSecULFreq));
				IeIntraFreqCellIDOnSecULFreq.FormatIE(ie.OptionalintraFreqCellIDOnSecULFreq, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("cellInfo", IeCellInfo_r4.GetValueText(ie.cellInfo));
			IeCellInfo_r4.FormatIE(ie.cellInfo, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellOnSecULFreq ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellOnSecULFreq ie)
		{
			return "NewIntraFreqCellOnSecULFreq";
		}
	}
}
