namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAP_Subchannel
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeAP_Subchannel ie, FormatData formatData, TextDecoderContext context )
        {
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeAP_Subchannel ie )
        {
            // take care of Text Decoding for regular fields
            string value = string.Empty;
                value = string.Format("{0}",ie.AP_Subchannel);
            return value;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeAP_Subchannel ie )
        {
            return "AP_Subchannel" ;
        }
        
               
            
            
        
        
    }
}
