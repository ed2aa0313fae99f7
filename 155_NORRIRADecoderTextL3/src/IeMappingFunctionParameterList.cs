using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMappingFunctionParameterList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeMappingFunctionParameterList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string iterationKey;
			
			iterationKey = string.Empty; //reset to ""
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray ("MappingFunctionParameterList", string.Empty );
				foreach (NORRIRA.Decoder.Messages.L3.IeMappingFunctionParameter mappingFunctionParameterListElement in ie._sequence_1)
				{
					formatData.BeginArrayItem (iterationKey);
					NORRIRA.Decoder.Text.L3.IeMappingFunctionParameter.FormatIE (mappingFunctionParameterListElement, formatData, context);
					formatData.EndArrayItem ();
				}
				formatData.EndArray ();
			}

			

			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeMappingFunctionParameterList ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeMappingFunctionParameterList ie)
		{
			return "MappingFunctionParameterList";
		}
		
	}
	
}
