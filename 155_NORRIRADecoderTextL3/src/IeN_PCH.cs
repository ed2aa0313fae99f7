namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_PCH
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeN_PCH ie, FormatData formatData, TextDecoderContext context)
        {        
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeN_PCH ie)
    	{
        	string text = string.Empty;
        	
            text = string.Format("{0}", ie.N_PCH);
		
        	return text;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeN_PCH ie)
        {
            return "N_PCH";
        }    	
    }
}
