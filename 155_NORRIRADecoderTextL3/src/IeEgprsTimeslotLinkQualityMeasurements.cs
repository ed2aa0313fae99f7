using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsTimeslotLinkQualityMeasurements
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements ie, FormatData formatData, TextDecoderContext context)
        {
            string valueTxt = string.Empty;
            if ( ie.OptionalBepMeasurements != null )
            {
                formatData.BeginArray("BEP Measurements per Timeslot", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements.BepMeasurementsElement bepMeasurements in ie.OptionalBepMeasurements )
                {
                    if ( bepMeasurements.timeslotMeasured == 0 )
                    { 	
                        valueTxt = "Not measured"; 
                    } 
                    else
                    {
                        if ( bepMeasurements.OptionalBEP_TS.modulation == 0 )
                        { 	
                            valueTxt = string.Format("GMSK mean BEP : {0}", bepMeasurements.OptionalBEP_TS.OptionalBEP_TS_GMSK.GMSK_MEAN_BEP ); 
                        }  
                        else
                        { 	
                            valueTxt = string.Format("8PSK mean BEP : {0}", bepMeasurements.OptionalBEP_TS.OptionalBEP_TS_8PSK.EIGHTPSK_MEAN_BEP ); 
                        }
                    }
                    formatData.BeginArrayItem(valueTxt);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            if ( ie.OptionalinterferenceLevels != null )
            {
                IeInterferenceLevelArray_4bit.FormatIE(ie.OptionalinterferenceLevels, formatData, context);
            }
            
            if ( ie.OptionalNone != null )
            {
                formatData.BeginIE( "None", IeDummyIE.GetValueText( ie.OptionalNone ));
                IeDummyIE.FormatIE(ie.OptionalNone, formatData, context);
                formatData.EndIE();
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeEgprsTimeslotLinkQualityMeasurements ie)
        {
            string name ="Timeslot Link Quality Measurements";
            
            
            return name;
        }
        
     
        
    }
}
