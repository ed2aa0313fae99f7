namespace NORRIRA.Decoder.Text.L3
{
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkAdditionalTimeslots_r7
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_r7 ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sDownlinkAdditionalTimeslots_r7choice_option = string.Empty;
                // IeChoice
                if( ( ie._choice_2 == 0 ) ) { sDownlinkAdditionalTimeslots_r7choice_option = "sameAsLast" ; } // Sequence Number 0
                else if( ( ie._choice_2 == 1 ) ) { sDownlinkAdditionalTimeslots_r7choice_option = "newParameters" ; } // Sequence Number 1
                else { sDownlinkAdditionalTimeslots_r7choice_option = "ERROR Unknown choice"; }
            formatData.AddField("parameters", sDownlinkAdditionalTimeslots_r7choice_option, new object[] {  });

            // BEGIN-Added to over ride the hacky variable names
            if( ie.OptionalsameAsLasttimeslotNumber != null )
            {
                formatData.BeginIE( "timeslotNumber", IeTimeslotNumber.GetValueText( ie.OptionalsameAsLasttimeslotNumber ) );
                IeTimeslotNumber.FormatIE( ie.OptionalsameAsLasttimeslotNumber, formatData, context );
                formatData.EndIE();
            }
            // END-Added to over ride the hacky variable names
            // BEGIN-Added to over ride the hacky variable names
            if( ie.OptionalnewParameters != null )
            {
                // IE Field - Sequence - _BoundType = Optional  Multiplicity  = 1
                formatData.BeginIE( "individualTimeslotInfo", IeIndividualTimeslotInfo_r7.GetValueText( ie.OptionalnewParameters.individualTimeslotInfo ) );
                IeIndividualTimeslotInfo_r7.FormatIE( ie.OptionalnewParameters.individualTimeslotInfo, formatData, context );
                formatData.EndIE();
                // IE Field - Sequence - _BoundType = Optional  Multiplicity  = 1
                formatData.BeginIE( "dl-TS-ChannelisationCodesShort", IeDL_TS_ChannelisationCodesShort.GetValueText( ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort ) );
                IeDL_TS_ChannelisationCodesShort.FormatIE( ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort, formatData, context );
                formatData.EndIE();
            }
            // END-Added to over ride the hacky variable names
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_r7 ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_r7 ie )
        {
            return "DownlinkAdditionalTimeslots_r7" ;
        }
        
               
            
            
        
        
    }
}
