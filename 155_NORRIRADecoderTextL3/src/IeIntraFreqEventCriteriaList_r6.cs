namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEventCriteriaList_r6
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
        	string text = string.Empty;        	
            if (ie._sequence_1 != null)
            {
            	formatData.BeginArray("IntraFreqEventCriteriaList-r6", string.Empty);
            	
                foreach (NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria_r6 item in ie._sequence_1)
                {                            
                	formatData.BeginArrayItem(text);
                
                	IeIntraFreqEventCriteria_r6.FormatIE(item, formatData, context);     
                
                	formatData.EndArrayItem(); 
                }
            	
            	formatData.EndArray(); 
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r6 ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r6 ie)
        {
            return "IntraFreqEventCriteriaList_r6";
        }    	
    }
}
