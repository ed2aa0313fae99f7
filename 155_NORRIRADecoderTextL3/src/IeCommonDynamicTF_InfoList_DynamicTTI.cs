namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonDynamicTF_InfoList_DynamicTTI
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_InfoList_DynamicTTI ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sCommonDynamicTF_InfoList_DynamicTTI = string.Empty;
                // IE Field - IE - _BoundType = Optional  Multiplicity  = > 1
                sCommonDynamicTF_InfoList_DynamicTTI = string.Empty;
                            if( ie._sequence_1 != null)
            {
                formatData.BeginArray("CommonDynamicTF-InfoList-DynamicTTI", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info_DynamicTTI ies in ie._sequence_1 )
                {
                    sCommonDynamicTF_InfoList_DynamicTTI = string.Empty;
                    formatData.BeginArrayItem(sCommonDynamicTF_InfoList_DynamicTTI);
                        // BEGIN-Added to over ride the hacky variable names
                        IeCommonDynamicTF_Info_DynamicTTI.FormatIE( ies, formatData, context );
                        // END-Added to over ride the hacky variable names
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }


        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_InfoList_DynamicTTI ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_InfoList_DynamicTTI ie )
        {
            return "CommonDynamicTF_InfoList_DynamicTTI" ;
        }
        
               
            
            
        
        
    }
}
