namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMapping
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            // BEGIN-Added to over ride the hacky variable names
            formatData.BeginIE( "dl-TransportChannelType", IeDL_TransportChannelType.GetValueText( ie.dl_TransportChannelType ) );
            IeDL_TransportChannelType.FormatIE( ie.dl_TransportChannelType, formatData, context );
            formatData.EndIE();
            // END-Added to over ride the hacky variable names
            // BEGIN-Added to over ride the hacky variable names
            if( ie.OptionallogicalChannelIdentity != null )
            {
                formatData.BeginIE( "logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText( ie.OptionallogicalChannelIdentity ) );
                IeLogicalChannelIdentity.FormatIE( ie.OptionallogicalChannelIdentity, formatData, context );
                formatData.EndIE();
            }
            // END-Added to over ride the hacky variable names
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping ie )
        {
            return "DL_LogicalChannelMapping" ;
        }
        
               
            
            
        
        
    }
}
