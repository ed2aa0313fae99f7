namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_REDkpList
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkpList ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sGANSS_SAT_Info_Almanac_REDkpList = string.Empty;
                // IE Field - IE - _BoundType = Optional  Multiplicity  = > 1
                sGANSS_SAT_Info_Almanac_REDkpList = string.Empty;
                            if( ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSS-SAT-Info-Almanac-REDkpList", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkp ies in ie._sequence_1 )
                {
                    sGANSS_SAT_Info_Almanac_REDkpList = string.Empty;
                    formatData.BeginArrayItem(sGANSS_SAT_Info_Almanac_REDkpList);
                        // BEGIN-Added to over ride the hacky variable names
                        IeGANSS_SAT_Info_Almanac_REDkp.FormatIE( ies, formatData, context );
                        // END-Added to over ride the hacky variable names
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }


        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkpList ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkpList ie )
        {
            return "GANSS_SAT_Info_Almanac_REDkpList" ;
        }
        
               
            
            
        
        
    }
}
