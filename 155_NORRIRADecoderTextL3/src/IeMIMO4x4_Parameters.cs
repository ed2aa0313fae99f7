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
	public static class IeMIMO4x4_Parameters
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_Parameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string choiceText;
			choiceText = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeMIMO4x4_Parameters._choice_2_CHOICE_ALT.@continue)
			{
				choiceText = "continue";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeMIMO4x4_Parameters._choice_2_CHOICE_ALT.newConfiguration)
			{
				choiceText = "newConfiguration";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}

			formatData.AddField ("configurationInfo", choiceText);
			
			if (ie.OptionalnewConfiguration != null)
			{
				if (ie.OptionalnewConfiguration.Optionalmimo4x4N_M_Ratio != null)
				{
					var mimo4x4N_M_RatioTextOptionalnewConfigurationOptionalmimo4x4N_M_Ratio = string.Empty;
					mimo4x4N_M_RatioTextOptionalnewConfigurationOptionalmimo4x4N_M_Ratio = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MIMO_N_M_RatioTable.Lookup(ie.OptionalnewConfiguration.Optionalmimo4x4N_M_Ratio.Value));
					
					formatData.AddField ("mimo4x4N-M-Ratio", mimo4x4N_M_RatioTextOptionalnewConfigurationOptionalmimo4x4N_M_Ratio);
				}
				
				if (ie.OptionalnewConfiguration.Optionalmimo4x4PilotConfiguration != null)
				{
					formatData.BeginIE ("mimo4x4PilotConfiguration", NORRIRA.Decoder.Text.L3.IeMIMO4x4_PilotConfiguration.GetValueText (ie.OptionalnewConfiguration.Optionalmimo4x4PilotConfiguration));
					NORRIRA.Decoder.Text.L3.IeMIMO4x4_PilotConfiguration.FormatIE (ie.OptionalnewConfiguration.Optionalmimo4x4PilotConfiguration, formatData, context);
					formatData.EndIE ();
				}
				
				if (ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction != null)
				{
					var precodingWeightSetRestrictionTextBuilderOptionalprecodingWeightSetRestriction = new StringBuilder();
					if (ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction != null)
					{
						foreach (var precodingWeightSetRestrictionNumericElementChar in ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction)
						{
							precodingWeightSetRestrictionTextBuilderOptionalprecodingWeightSetRestriction.Append(String.Format("{0}", precodingWeightSetRestrictionNumericElementChar));
						}
					}
					var precodingWeightSetRestrictionTextOptionalprecodingWeightSetRestriction = precodingWeightSetRestrictionTextBuilderOptionalprecodingWeightSetRestriction.ToString();
					var precodingWeightSetRestrictionIterationKeyOptionalprecodingWeightSetRestriction = string.Empty;
					if (ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction != null)
					{
					
						formatData.BeginArray ("precodingWeightSetRestriction", precodingWeightSetRestrictionTextOptionalprecodingWeightSetRestriction);
						foreach (var precodingWeightSetRestrictionNumericElement in ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction)
						{
							precodingWeightSetRestrictionIterationKeyOptionalprecodingWeightSetRestriction = string.Format("{0}", precodingWeightSetRestrictionNumericElement);
							formatData.BeginArrayItem (precodingWeightSetRestrictionIterationKeyOptionalprecodingWeightSetRestriction);
							formatData.EndArrayItem ();
						}
						formatData.EndArray ();
					}
				}
				
			}
			
			
			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_Parameters ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_Parameters ie)
		{
			return "MIMO4x4_Parameters";
		}
		
	}
	
}
