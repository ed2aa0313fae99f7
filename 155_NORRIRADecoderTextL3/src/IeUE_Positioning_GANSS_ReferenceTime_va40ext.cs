using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_ReferenceTime_va40ext
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_va40ext ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalganss_Day_Cycle_Number.HasValue)
			{
				formatData.AddField("ganss-Day-Cycle-Number", ie.Optionalganss_Day_Cycle_Number);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_va40ext ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceTime_va40ext ie)
		{
			return "UE_Positioning_GANSS_ReferenceTime_va40ext";
		}
		
#endregion Methods - Public
	}
}
