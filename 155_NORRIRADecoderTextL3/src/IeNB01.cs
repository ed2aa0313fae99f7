namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNB01
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNB01 ie, FormatData formatData, TextDecoderContext context)
        {        
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNB01 ie)
    	{
        	string text = string.Empty;
        	
            text = string.Format("{0}", ie.NB01);
		
        	return text;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNB01 ie)
        {
            return "NB01";
        }    	
    }
}
