namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1f_r6
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeEvent1f_r6 ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string event1f_r6triggeringCondition_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Wrapper Multiplicity  = Required
                event1f_r6triggeringCondition_value = string.Empty;
                    event1f_r6triggeringCondition_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.TriggeringCondition1Table.Lookup(ie.triggeringCondition));
                formatData.AddField("triggeringCondition", event1f_r6triggeringCondition_value, new object[] {  });
            // BEGIN-Added to over ride the hacky variable names
            formatData.BeginIE( "thresholdUsedFrequency", IeThresholdUsedFrequency_r6.GetValueText( ie.thresholdUsedFrequency ) );
            IeThresholdUsedFrequency_r6.FormatIE( ie.thresholdUsedFrequency, formatData, context );
            formatData.EndIE();
            // END-Added to over ride the hacky variable names
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeEvent1f_r6 ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeEvent1f_r6 ie )
        {
            return "Event1f_r6" ;
        }
        
               
            
            
        
        
    }
}
