using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationAffectedList_r7
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffectedList_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			System.String fieldValue = string.Empty;
			
			
			
			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray("RB-InformationAffectedList-r7", (System.Object)string.Empty);
				foreach( NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected_r7 e in ie._sequence_1 )
				{
					formatData.BeginArrayItem(fieldValue);
					IeRB_InformationAffected_r7.FormatIE(e, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
				
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffectedList_r7 ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffectedList_r7 ie )
		{
			return "RB_InformationAffectedList_r7";
		}
		
		
	}
}
