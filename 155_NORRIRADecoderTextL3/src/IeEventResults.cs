using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// This class contains the formatting code for IE EventResults
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEventResults
    {
		
		
        
       /// <summary>
       /// This function formats the values of within the class IeEventResults
       /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEventResults ie, NORRIRA.Decoder.Framework.Text.FormatData formatData , NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            {
                string s = String.Empty;
                switch (ie._choice_2)
                {
                    case 0:
                        s = "intraFreqEventResults";
                        break;
                    case 1:
                        s = "interFreqEventResults";
                        break;
                    case 2:
                        s = "interRATEventResults";
                        break;
                    case 3:
                        s = "trafficVolumeEventResults";
                        break;
                    case 4:
                        s = "qualityEventResults";
                        break;
                    case 5:
                        s = "ue-InternalEventResults";
                        break;
                    case 6:
                        s = "ue-positioning-MeasurementEventResults";
                        break;
                    case 7:
                        s = "spare";
                        break;
                    default:
                        s = "ERROR Unknown choice";
                        break;
                }
                formatData.AddField("EventResults", s);
            }
                if(ie.OptionalintraFreqEventResults != null)
                {
                   formatData.BeginIE("intraFreqEventResults", IeIntraFreqEventResults.GetValueText(ie.OptionalintraFreqEventResults));
                  ie.OptionalintraFreqEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.OptionalinterFreqEventResults != null)
                {
                   formatData.BeginIE("interFreqEventResults", IeInterFreqEventResults.GetValueText(ie.OptionalinterFreqEventResults));
                  ie.OptionalinterFreqEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.OptionalinterRATEventResults != null)
                {
                   formatData.BeginIE("interRATEventResults", IeInterRATEventResults.GetValueText(ie.OptionalinterRATEventResults));
                  ie.OptionalinterRATEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.OptionaltrafficVolumeEventResults != null)
                {
                   formatData.BeginIE("trafficVolumeEventResults", IeTrafficVolumeEventResults.GetValueText(ie.OptionaltrafficVolumeEventResults));
                  ie.OptionaltrafficVolumeEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.OptionalqualityEventResults != null)
                {
                   formatData.BeginIE("qualityEventResults", IeQualityEventResults.GetValueText(ie.OptionalqualityEventResults));
                  ie.OptionalqualityEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.Optionalue_InternalEventResults != null)
                {
                   formatData.BeginIE("ue-InternalEventResults", IeUE_InternalEventResults.GetValueText(ie.Optionalue_InternalEventResults));
                  ie.Optionalue_InternalEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
                if(ie.Optionalue_positioning_MeasurementEventResults != null)
                {
                   formatData.BeginIE("ue-positioning-MeasurementEventResults", IeUE_Positioning_MeasurementEventResults.GetValueText(ie.Optionalue_positioning_MeasurementEventResults));
                  ie.Optionalue_positioning_MeasurementEventResults.FormatIE(formatData, context ); 
               formatData.EndIE();
                }

        }


        /// <summary>
        ///Prints the value of the IE without the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEventResults ie )
        {
            return String.Empty;
           
        }

        /// <summary>
        /// Returns the name of the IE - IeEventResults
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEventResults ie )
        {
           return "EventResults";
        }
        
        
    }
}
