namespace NORRIRA.Decoder.Text.L3
{
    using System;
	using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for TimeslotISCP_List
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeslotISCP_List
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List ie, FormatData formatData, TextDecoderContext context)
		{
			string _innerValue = string.Empty;
			
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("TimeslotISCP-List", string.Empty);

				foreach (var arrayElement in ie._sequence_1)
				{
					_innerValue = String.Format("{0}", arrayElement.TimeslotISCP);
					formatData.BeginArrayItem(_innerValue);
					//Nothing to do
					formatData.EndArrayItem(); 
				}
				
				formatData.EndArray();
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotISCP_List ie)
		{
			return "TimeslotISCP_List";
		}
	}
}
