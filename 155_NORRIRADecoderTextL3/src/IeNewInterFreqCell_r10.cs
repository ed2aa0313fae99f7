namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCell_r10
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r10 ie, FormatData formatData, TextDecoderContext context)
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
        	            
            formatData.BeginIE("cellInfo", IeCellInfo_r9.GetValueText(ie.cellInfo));	
            
            IeCellInfo_r9.FormatIE(ie.cellInfo, formatData, context);
            
            formatData.EndIE();	
        	
            
        	
        	
            string text = string.Empty;
            
            if (0 == ie._choice_2)
            {
                text = "noInfo";
            }
            else if (1 == ie._choice_2)
            {
                text = "tdd128";
            }
            else 
            {
                text = "ERROR Unknown choice";
            }
            	
            formatData.AddField("modeSpecificInfo", text);
        	
            
            var dummy0 = ie.OptionalnoInfo;
            
            
            if (ie.Optionaltdd128 != null)
            {	
            	
                string text2 = string.Empty;
                if (ie.Optionaltdd128.intraSecondaryFreqIndicator == 0)
                {
                    text2 = "False";
                }
                else
                {
                    text2 = "True";
                }
                
        		formatData.AddField("intraSecondaryFreqIndicator", text2);
            
            	
                if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128 != null)
                {    
                        StringBuilder stringBuilder12 = new StringBuilder();
                        if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128 != null)
                        {
                            foreach (byte value4 in ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128)
                            {
                                stringBuilder12.Append(string.Format("{0}", value4));
                            }
                        }
                        string text12 = stringBuilder12.ToString();
                        
                    
                        {
                            string text14 = string.Empty;
                            if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128 != null)
                            {
                                formatData.BeginArray("sNPLMonitorSetIndicator-TDD128", text12);
                                foreach (byte value6 in ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128)
                                {
                                    text14 = string.Format("{0}", value6);
                                
                                    formatData.BeginArrayItem(text14);
                
                                    formatData.EndArrayItem(); 
                                }
                                
                            	
                            	formatData.EndArray();
                            }
        	
                        }
                }
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r10 ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r10 ie)
        {
            return "NewInterFreqCell_r10";
        }    	
    }
}
