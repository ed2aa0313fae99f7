namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_LessTFSList
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessTFSList ie, FormatData formatData, TextDecoderContext context)
        {
        	string text = string.Empty;        	
            if (ie._sequence_1 != null)
            {
            	formatData.BeginArray("HS-SCCH-LessTFSList", string.Empty);
            	
                foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessTFSList._sequence_1Element item in ie._sequence_1)
                {                            
                	formatData.BeginArrayItem(text);
                
                
                	formatData.AddField("hs-scch-LessTFSI", item.hs_scch_LessTFSI);
                	            
                	string text3 = string.Empty;
                	if (item.hs_scch_LessSecondCodeSupport == 0)
                	{
                    	text3 = "False";
                	}
                	else
                	{
                    	text3 = "True";
                	}
                	
                	formatData.AddField("hs-scch-LessSecondCodeSupport", text3);
                	
                
                	formatData.EndArrayItem(); 
                }
            	
            	formatData.EndArray(); 
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessTFSList ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessTFSList ie)
        {
            return "HS_SCCH_LessTFSList";
        }    	
    }
}
