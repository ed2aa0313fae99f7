namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for NonContiguousMultiCell
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNonContiguousMultiCell
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCell ie, FormatData formatData, TextDecoderContext context)
		{
			string _localenumvalue = String.Empty;
			if (ie.aggregatedCells == 0)
			{
				_localenumvalue = "nc-2c";
			}
			else if (ie.aggregatedCells == 1)
			{
				_localenumvalue = "nc-3c";
			}
			else if (ie.aggregatedCells == 2)
			{
				_localenumvalue = "nc-4c";
			}
			else
			{
				_localenumvalue = "ERROR Unknown enum";
			}
			formatData.AddField("aggregatedCells", _localenumvalue);
			string _localenumvalue_5 = String.Empty;
			if (ie.gapSize == 0)
			{
				_localenumvalue_5 = "fiveMHz";
			}
			else if (ie.gapSize == 1)
			{
				_localenumvalue_5 = "tenMHz";
			}
			else if (ie.gapSize == 2)
			{
				_localenumvalue_5 = "anyGapSize";
			}
			else if (ie.gapSize == 3)
			{
				_localenumvalue_5 = "spare5";
			}
			else if (ie.gapSize == 4)
			{
				_localenumvalue_5 = "spare4";
			}
			else if (ie.gapSize == 5)
			{
				_localenumvalue_5 = "spare3";
			}
			else if (ie.gapSize == 6)
			{
				_localenumvalue_5 = "spare2";
			}
			else if (ie.gapSize == 7)
			{
				_localenumvalue_5 = "spare1";
			}
			else
			{
				_localenumvalue_5 = "ERROR Unknown enum";
			}
			formatData.AddField("gapSize", _localenumvalue_5);
			if(ie.OptionalnonContiguousMultiCellCombination22 != null)
			{
				formatData.BeginIE("nonContiguousMultiCellCombination22: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonContiguousMultiCellCombination22));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonContiguousMultiCellCombination22, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalnonContiguousMultiCellCombination31_13 != null)
			{
				formatData.BeginIE("nonContiguousMultiCellCombination31-13: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonContiguousMultiCellCombination31_13));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonContiguousMultiCellCombination31_13, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCell ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCell ie)
		{
			return "NonContiguousMultiCell";
		}
	}
}
