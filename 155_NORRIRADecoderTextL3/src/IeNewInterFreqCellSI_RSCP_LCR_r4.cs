namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_RSCP_LCR_r4
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {        
            if (ie.OptionalinterFreqCellID != null)
            {	
                formatData.BeginIE("interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));	
            	
            	IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
            	
            	formatData.EndIE();	
            }
        	            
            if (ie.OptionalfrequencyInfo != null)
            {	
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));	
            	
            	IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
            	
            	formatData.EndIE();	
            }
        	            
            formatData.BeginIE("cellInfo", IeCellInfoSI_RSCP_LCR_r4.GetValueText(ie.cellInfo));	
            
            IeCellInfoSI_RSCP_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
            
            formatData.EndIE();	
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP_LCR_r4 ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP_LCR_r4 ie)
        {
            return "NewInterFreqCellSI_RSCP_LCR_r4";
        }    	
    }
}
