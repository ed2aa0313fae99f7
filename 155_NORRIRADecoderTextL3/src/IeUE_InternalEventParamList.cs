namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalEventParamList
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParamList ie, FormatData formatData, TextDecoderContext context)
        {
        	string text = string.Empty;        	
            if (ie._sequence_1 != null)
            {
            	formatData.BeginArray("UE-InternalEventParamList", string.Empty);
            	
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParam item in ie._sequence_1)
                {                            
                	formatData.BeginArrayItem(text);
                
                	IeUE_InternalEventParam.FormatIE(item, formatData, context);     
                
                	formatData.EndArrayItem(); 
                }
            	
            	formatData.EndArray(); 
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParamList ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParamList ie)
        {
            return "UE_InternalEventParamList";
        }    	
    }
}
