namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeInfo
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeTimeInfo ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            // BEGIN-Added to over ride the hacky variable names
            if( ie.OptionalactivationTime != null )
            {
                formatData.BeginIE( "activationTime", IeActivationTime.GetValueText( ie.OptionalactivationTime ) );
                IeActivationTime.FormatIE( ie.OptionalactivationTime, formatData, context );
                formatData.EndIE();
            }
            // END-Added to over ride the hacky variable names
            // BEGIN-Added to over ride the hacky variable names
            if( ie.OptionaldurationTimeInfo != null )
            {
                formatData.BeginIE( "durationTimeInfo", IeDurationTimeInfo.GetValueText( ie.OptionaldurationTimeInfo ) );
                IeDurationTimeInfo.FormatIE( ie.OptionaldurationTimeInfo, formatData, context );
                formatData.EndIE();
            }
            // END-Added to over ride the hacky variable names
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeTimeInfo ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeTimeInfo ie )
        {
            return "TimeInfo" ;
        }
        
               
            
            
        
        
    }
}
