using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			
			if ( ie.OptionalneighbourList != null )
			{
				formatData.BeginIE("neighbourList", (System.Object)IeNeighbourList_TDD_r7.GetValueText(ie.OptionalneighbourList));
				IeNeighbourList_TDD_r7.FormatIE(ie.OptionalneighbourList, formatData, context);
				formatData.EndIE();
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext ie )
		{
			return "UE_Positioning_OTDOA_MeasuredResultsTDD_ext";
		}
		
		
	}
}
