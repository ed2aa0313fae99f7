#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqReportingQuantityForRACH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantityForRACH ie, FormatData formatData, TextDecoderContext context)
        {
			// 'sfn-SFN-OTD-Type'
			{
				String textValue = String.Empty;
				textValue = string.Format("{0}" , SFN_SFN_OTD_TypeTable.Lookup(ie.sfn_SFN_OTD_Type)); 
				formatData.AddField("sfn-SFN-OTD-Type", textValue); 
			}
 
 
			// Format choice _choice_2 of 'modeSpecificInfo'
			{
				String choiceText = System.String.Empty;
				if(ie._choice_2 == 0)
				{
					choiceText = "fdd"; // fdd
				}
				else if(ie._choice_2 == 1)
				{
					choiceText = "tdd"; // tdd
				}
				else
				{
					choiceText = "ERROR Unknown choice";
				}
				
				formatData.AddField("modeSpecificInfo", choiceText); 
			}
 
			if(ie.OptionalfddintraFreqRepQuantityRACH_FDD != null)
			{
				// 'intraFreqRepQuantityRACH-FDD'
				{
					String textValue = string.Empty;
					textValue = string.Format("{0}" , IntraFreqRepQuantityRACH_FDDTable.Lookup(ie.OptionalfddintraFreqRepQuantityRACH_FDD.Value)); 
					formatData.AddField("intraFreqRepQuantityRACH-FDD", textValue); 
				}
 
			} 
			if(ie.OptionaltddintraFreqRepQuantityRACH_TDDList != null)
			{
				formatData.BeginIE("intraFreqRepQuantityRACH-TDDList", IeIntraFreqRepQuantityRACH_TDDList.GetValueText(ie.OptionaltddintraFreqRepQuantityRACH_TDDList)); IeIntraFreqRepQuantityRACH_TDDList.FormatIE(ie.OptionaltddintraFreqRepQuantityRACH_TDDList, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantityForRACH ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingQuantityForRACH ie)
        {
            return "IntraFreqReportingQuantityForRACH";
        }
    }
        
}
