using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_Almanac_va40ext
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_va40ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (ie.Optionalcomplete_Almanac_Provided != null)
			{
				String completeAlmanacProvidedText;
				
				completeAlmanacProvidedText = string.Empty;
				if (ie.Optionalcomplete_Almanac_Provided == (Byte)0)
				{
					completeAlmanacProvidedText = "False";
				}
				else
				{
					completeAlmanacProvidedText = "True";
				}
				formatData.AddField ("complete-Almanac-Provided", completeAlmanacProvidedText);
			}
			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_va40ext ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_va40ext ie)
		{
			return "UE_Positioning_GANSS_Almanac_va40ext";
		}
		
	}
	
}
