using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRL_AdditionInformation_list_v6b0ext
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_list_v6b0ext ie, FormatData formatData, TextDecoderContext context)
		{
			System.String fieldValue = string.Empty;
			
			
			
			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray("RL-AdditionInformation-list-v6b0ext", (System.Object)string.Empty);
				foreach( NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v6b0ext e in ie._sequence_1 )
				{
					formatData.BeginArrayItem(fieldValue);
					IeRL_AdditionInformation_v6b0ext.FormatIE(e, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
				
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_list_v6b0ext ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_list_v6b0ext ie )
		{
			return "RL_AdditionInformation_list_v6b0ext";
		}
		
		
	}
}
