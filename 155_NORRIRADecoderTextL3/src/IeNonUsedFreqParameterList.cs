namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreqParameterList
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sNonUsedFreqParameterList = string.Empty;
                // IE Field - IE - _BoundType = Optional  Multiplicity  = > 1
                sNonUsedFreqParameterList = string.Empty;
                            if( ie._sequence_1 != null)
            {
                formatData.BeginArray("NonUsedFreqParameterList", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter ies in ie._sequence_1 )
                {
                    sNonUsedFreqParameterList = string.Empty;
                    formatData.BeginArrayItem(sNonUsedFreqParameterList);
                        // BEGIN-Added to over ride the hacky variable names
                        IeNonUsedFreqParameter.FormatIE( ies, formatData, context );
                        // END-Added to over ride the hacky variable names
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }


        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList ie )
        {
            return "NonUsedFreqParameterList" ;
        }
        
               
            
            
        
        
    }
}
