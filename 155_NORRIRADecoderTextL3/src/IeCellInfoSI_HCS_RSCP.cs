namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoSI_HCS_RSCP
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellIndividualOffset != null)
            {	
                formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));	
            	
            	IeCellIndividualOffset.FormatIE(ie.OptionalcellIndividualOffset, formatData, context);
            	
            	formatData.EndIE();	
            }
        	
            
            if (ie.OptionalreferenceTimeDifferenceToCell != null)
            {	
                formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));	
            	
            	IeReferenceTimeDifferenceToCell.FormatIE(ie.OptionalreferenceTimeDifferenceToCell, formatData, context);
            	
            	formatData.EndIE();	
            }
        		
            
        	
        	
            string text = string.Empty;
            
            if (0 == ie._choice_2)
            {
                text = "fdd";
            }
            else if (1 == ie._choice_2)
            {
                text = "tdd";
            }
            else 
            {
                text = "ERROR Unknown choice";
            }
            	
            formatData.AddField("modeSpecificInfo", text);
        	
            
            if (ie.Optionalfdd != null)
            {	
                if (ie.Optionalfdd.OptionalprimaryCPICH_Info != null)
                {
                    formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_Info));	
            	
            	    IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.OptionalprimaryCPICH_Info, formatData, context);
            	
            	    formatData.EndIE();	
                }
        	
            	
                if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power));	
            	
            	    IePrimaryCPICH_TX_Power.FormatIE(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power, formatData, context);
            	
            	    formatData.EndIE();	
                }
        	
            	
                string text4 = string.Empty;
                if (ie.Optionalfdd.readSFN_Indicator == 0)
                {
                    text4 = "False";
                }
                else
                {
                    text4 = "True";
                }
                
        		formatData.AddField("readSFN-Indicator", text4);
               
                string text5 = string.Empty;
                if (ie.Optionalfdd.tx_DiversityIndicator == 0)
                {
                    text5 = "False";
                }
                else
                {
                    text5 = "True";
                }
                
        		formatData.AddField("tx-DiversityIndicator", text5);
            }
            
            if (ie.Optionaltdd != null)
            {	
                formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.Optionaltdd.primaryCCPCH_Info));	
            	
            	IePrimaryCCPCH_Info.FormatIE(ie.Optionaltdd.primaryCCPCH_Info, formatData, context);
            	
            	formatData.EndIE();	
            	
                if (ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power));	
            	
            	    IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power, formatData, context);
            	
            	    formatData.EndIE();	
                }
        	
            	
                if (ie.Optionaltdd.OptionaltimeslotInfoList != null)
                {
                    formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList.GetValueText(ie.Optionaltdd.OptionaltimeslotInfoList));	
            	
            	    IeTimeslotInfoList.FormatIE(ie.Optionaltdd.OptionaltimeslotInfoList, formatData, context);
            	
            	    formatData.EndIE();	
                }
        	
            	
                string text8 = string.Empty;
                if (ie.Optionaltdd.readSFN_Indicator == 0)
                {
                    text8 = "False";
                }
                else
                {
                    text8 = "True";
                }
                
        		formatData.AddField("readSFN-Indicator", text8);
            }
        	
            
            if (ie.OptionalcellSelectionReselectionInfo != null)
            {	
                formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12_HCS_RSCP.GetValueText(ie.OptionalcellSelectionReselectionInfo));	
            	
            	IeCellSelectReselectInfoSIB_11_12_HCS_RSCP.FormatIE(ie.OptionalcellSelectionReselectionInfo, formatData, context);
            	
            	formatData.EndIE();	
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP ie)
        {
            return "CellInfoSI_HCS_RSCP";
        }    	
    }
}
