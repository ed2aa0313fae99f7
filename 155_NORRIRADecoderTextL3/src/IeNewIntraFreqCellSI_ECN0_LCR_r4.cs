namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_ECN0_LCR_r4
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {        
            if (ie.OptionalintraFreqCellID != null)
            {	
                formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));	
            	
            	IeIntraFreqCellID.FormatIE(ie.OptionalintraFreqCellID, formatData, context);
            	
            	formatData.EndIE();	
            }
        	              
            formatData.BeginIE("cellInfo", IeCellInfoSI_ECN0_LCR_r4.GetValueText(ie.cellInfo));	
            
            IeCellInfoSI_ECN0_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
            
            formatData.EndIE();	
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_ECN0_LCR_r4 ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_ECN0_LCR_r4 ie)
        {
            return "NewIntraFreqCellSI_ECN0_LCR_r4";
        }    	
    }
}
