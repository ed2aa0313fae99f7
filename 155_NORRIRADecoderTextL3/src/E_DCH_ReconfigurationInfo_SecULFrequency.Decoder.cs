#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_ReconfigurationInfo_SecULFrequency
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_SecULFrequency ie, FormatData formatData, TextDecoderContext context)
        {
			if(ie.Optionale_DCH_RL_InfoNewSecServingCell != null)
			{
				formatData.BeginIE("e-DCH-RL-InfoNewSecServingCell", IeE_DCH_RL_InfoNewSecServingCell.GetValueText(ie.Optionale_DCH_RL_InfoNewSecServingCell)); IeE_DCH_RL_InfoNewSecServingCell.FormatIE(ie.Optionale_DCH_RL_InfoNewSecServingCell, formatData, context); formatData.EndIE();
			} 
			if(ie.Optionale_DCH_RL_InfoOtherCellList_SecULFreq != null)
			{
				// Format a SEQUENCE OF
				String e_DCH_RL_InfoOtherCellList_SecULFreq_elementName = System.String.Empty;
				if(ie.Optionale_DCH_RL_InfoOtherCellList_SecULFreq._sequence_1 != null)
				{
					formatData.BeginArray("e-DCH-RL-InfoOtherCellList-SecULFreq", String.Empty);
					foreach(var e_DCH_RL_InfoOtherCellList_SecULFreq_element in ie.Optionale_DCH_RL_InfoOtherCellList_SecULFreq._sequence_1)
					{
						formatData.BeginArrayItem(e_DCH_RL_InfoOtherCellList_SecULFreq_elementName); IeE_DCH_RL_InfoOtherCell_SecULFreq.FormatIE(e_DCH_RL_InfoOtherCellList_SecULFreq_element, formatData, context); formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_SecULFrequency ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_SecULFrequency ie)
        {
            return "E_DCH_ReconfigurationInfo_SecULFrequency";
        }
    }
        
}
