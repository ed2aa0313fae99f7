using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBSFNFrequencyList_v860ext
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList_v860ext ie, FormatData formatData, TextDecoderContext context)
		{
			// sequence of
			string fdata=string.Empty;
			if (ie._sequence_1 != null) 
			{
				formatData.BeginArray("MBSFNFrequencyList-v860ext", 
				                      String.Format(string.Empty));
				foreach(NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency_v860ext ie_sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(fdata);
					
					IeMBSFNFrequency_v860ext.FormatIE (ie_sequence1, formatData, context);
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList_v860ext ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList_v860ext ie)
		{
			return "MBSFNFrequencyList_v860ext";
		}
		
#endregion Methods - Public
	}
}
