namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMappingList
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sUL_LogicalChannelMappingListrlc_LogicalChannelMappingIndicator_option = string.Empty;
                // IeChoice
                if( ( ie.rlc_LogicalChannelMappingIndicator == 0 ) ) { sUL_LogicalChannelMappingListrlc_LogicalChannelMappingIndicator_option = "False" ; }
                else { sUL_LogicalChannelMappingListrlc_LogicalChannelMappingIndicator_option = "True"; }
            formatData.AddField("rlc-LogicalChannelMappingIndicator", sUL_LogicalChannelMappingListrlc_LogicalChannelMappingIndicator_option, new object[] {  });
            string sUL_LogicalChannelMappingList = string.Empty;
                // IE Field - IE - _BoundType = Optional  Multiplicity  = > 1
                sUL_LogicalChannelMappingList = string.Empty;
                            if( ie._sequence_1 != null)
            {
                formatData.BeginArray("ul-LogicalChannelMapping", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping ies in ie._sequence_1 )
                {
                    sUL_LogicalChannelMappingList = string.Empty;
                    formatData.BeginArrayItem(sUL_LogicalChannelMappingList);
                        // BEGIN-Added to over ride the hacky variable names
                        IeUL_LogicalChannelMapping.FormatIE( ies, formatData, context );
                        // END-Added to over ride the hacky variable names
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }


        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList ie )
        {
            return "UL_LogicalChannelMappingList" ;
        }
        
               
            
            
        
        
    }
}
