namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_Identity
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMN_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("galsaren", IeGALSAREN.GetValueText(ie.galsaren));	
            
            IeGALSAREN.FormatIE(ie.galsaren, formatData, context);
            
            formatData.EndIE();	
        	
            formatData.BeginIE("mnc", IeMNC.GetValueText(ie.mnc));	
            
            IeMNC.FormatIE(ie.mnc, formatData, context);
            
            formatData.EndIE();	
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMN_Identity ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMN_Identity ie)
        {
            return "PLMN_Identity";
        }    	
    }
}
