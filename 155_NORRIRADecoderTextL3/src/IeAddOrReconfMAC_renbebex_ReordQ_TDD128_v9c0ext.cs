namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext ie, FormatData formatData, TextDecoderContext context)
        {        
            if (ie.Optionalmac_renbebex_AddReconfQueue_List != null)
            {	
                formatData.BeginIE("mac-renbebex-AddReconfQueue-List", IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext.GetValueText(ie.Optionalmac_renbebex_AddReconfQueue_List));	
            	
            	IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext.FormatIE(ie.Optionalmac_renbebex_AddReconfQueue_List, formatData, context);
            	
            	formatData.EndIE();	
            }
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext ie)
        {
            return "AddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext";
        }    	
    }
}
