namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerSecondaryRL
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL ie, FormatData formatData, TextDecoderContext context)
        {            
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));	
            
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            
            formatData.EndIE();	
        
            
            if (ie.Optionalcell_id != null)
            {	
                formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));	
            	
            	IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
            	
            	formatData.EndIE();	
            }
        	            
            formatData.BeginIE("dl-FDPCHInfoPerRL-SecULFreq", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.dl_FDPCHInfoPerRL_SecULFreq));	
            
            IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.dl_FDPCHInfoPerRL_SecULFreq, formatData, context);
            
            formatData.EndIE();	
         	
        
        
            if (ie.Optionale_AGCH_Information != null)
            {	
                formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.Optionale_AGCH_Information));	
            	
            	IeE_AGCH_Information.FormatIE(ie.Optionale_AGCH_Information, formatData, context);
            	
            	formatData.EndIE();	
            }
        	            
            if (ie.Optionale_HICH_Information != null)
            {	
                formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Information));	
            	
            	IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Information, formatData, context);
            	
            	formatData.EndIE();	
            }
        	
            
            if (ie.Optionale_RGCH_Info != null)
            {              
            	string text = string.Empty;            	
            	if (0 == ie.Optionale_RGCH_Info._choice_2)
            	{
             		text = "e-RGCH-Information";
            	}
            	else if (1 == ie.Optionale_RGCH_Info._choice_2)
            	{
                    text = "releaseIndicator";
            	}
            	else 
            	{
                    text = "ERROR Unknown choice";
            	}
            	     	
        		formatData.AddField("e-RGCH-Info", text);
        		
        		
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
        		
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));	
            	
            	    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
            	
            	    formatData.EndIE();	
                }
        		      
        		var dummy = ie.Optionale_RGCH_Info.OptionalreleaseIndicator;
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL ie)
        {
            return "DL_InformationPerSecondaryRL";
        }    	
    }
}
