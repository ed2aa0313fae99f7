namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_ControlledTrChList
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_ControlledTrChList ie, FormatData formatData, TextDecoderContext context)
        {
        	string text = string.Empty;        	
            if (ie._sequence_1 != null)
            {
            	formatData.BeginArray("UL-ControlledTrChList", string.Empty);
            	
                foreach (NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity item in ie._sequence_1)
                {
                    text = string.Format("{0}", item.TransportChannelIdentity);
                                
                	formatData.BeginArrayItem(text);
                
                
                	formatData.EndArrayItem(); 
                }
            	
            	formatData.EndArray(); 
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_ControlledTrChList ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_ControlledTrChList ie)
        {
            return "UL_ControlledTrChList";
        }    	
    }
}
