#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TimingAdvanceControl_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r7 ie, FormatData formatData, TextDecoderContext context)
        {
			// Format choice _choice_2 of 'UL_TimingAdvanceControl_r7'
			{
				String choiceText = System.String.Empty;
				if(ie._choice_2 == 0)
				{
					choiceText = "disabled"; // disabled
				}
				else if(ie._choice_2 == 1)
				{
					choiceText = "enabled"; // enabled
				}
				else
				{
					choiceText = "ERROR Unknown choice";
				}
				
				formatData.AddField("UL-TimingAdvanceControl-r7", choiceText); 
			}
 
			if(ie.Optionalenabled != null)
			{
				// Format choice _choice_4 of 'tddOption'
				{
					String choiceText = System.String.Empty;
					if(ie.Optionalenabled._choice_4 == 0)
					{
						choiceText = "tdd384"; // tdd384
					}
					else if(ie.Optionalenabled._choice_4 == 1)
					{
						choiceText = "tdd768"; // tdd768
					}
					else if(ie.Optionalenabled._choice_4 == 2)
					{
						choiceText = "tdd128"; // tdd128
					}
					else
					{
						choiceText = "ERROR Unknown choice";
					}
					
					formatData.AddField("tddOption", choiceText); 
				}
 
				if(ie.Optionalenabled.Optionaltdd384 != null)
				{
					if(ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance != null)
					{
						formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvance.GetValueText(ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance)); IeUL_TimingAdvance.FormatIE(ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance, formatData, context); formatData.EndIE();
					} 
					if(ie.Optionalenabled.Optionaltdd384.Optionalext_UL_TimingAdvance != null)
					{
						formatData.BeginIE("ext-UL-TimingAdvance", IeEXT_UL_TimingAdvance.GetValueText(ie.Optionalenabled.Optionaltdd384.Optionalext_UL_TimingAdvance)); IeEXT_UL_TimingAdvance.FormatIE(ie.Optionalenabled.Optionaltdd384.Optionalext_UL_TimingAdvance, formatData, context); formatData.EndIE();
					} 
					if(ie.Optionalenabled.Optionaltdd384.OptionalactivationTime != null)
					{
						formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.Optionalenabled.Optionaltdd384.OptionalactivationTime)); IeActivationTime.FormatIE(ie.Optionalenabled.Optionaltdd384.OptionalactivationTime, formatData, context); formatData.EndIE();
					} 
				} 
				if(ie.Optionalenabled.Optionaltdd768 != null)
				{
					if(ie.Optionalenabled.Optionaltdd768.Optionalext_UL_TimingAdvance != null)
					{
						formatData.BeginIE("ext-UL-TimingAdvance", IeEXT_UL_TimingAdvance.GetValueText(ie.Optionalenabled.Optionaltdd768.Optionalext_UL_TimingAdvance)); IeEXT_UL_TimingAdvance.FormatIE(ie.Optionalenabled.Optionaltdd768.Optionalext_UL_TimingAdvance, formatData, context); formatData.EndIE();
					} 
					if(ie.Optionalenabled.Optionaltdd768.OptionalactivationTime != null)
					{
						formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.Optionalenabled.Optionaltdd768.OptionalactivationTime)); IeActivationTime.FormatIE(ie.Optionalenabled.Optionaltdd768.OptionalactivationTime, formatData, context); formatData.EndIE();
					} 
				} 
				if(ie.Optionalenabled.Optionaltdd128 != null)
				{
					if(ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters != null)
					{
						formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters)); IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters, formatData, context); formatData.EndIE();
					} 
					if(ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters != null)
					{
						formatData.BeginIE("synchronisationParameters", IeSynchronisationParameters_r4.GetValueText(ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters)); IeSynchronisationParameters_r4.FormatIE(ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters, formatData, context); formatData.EndIE();
					} 
				} 
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r7 ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r7 ie)
        {
            return "UL_TimingAdvanceControl_r7";
        }
    }
        
}
