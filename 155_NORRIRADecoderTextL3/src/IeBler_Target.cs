namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBler_Target
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeBler_Target ie, FormatData formatData, TextDecoderContext context )
        {
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeBler_Target ie )
        {
            // take care of Text Decoding for regular fields
            string value = string.Empty;
                value = string.Format("{0}",ie.Bler_Target);
            return value;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeBler_Target ie )
        {
            return "Bler_Target" ;
        }
        
               
            
            
        
        
    }
}
