using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeUE_Positioning_GPS_AssistanceData_r10'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeUE_Positioning_GPS_AssistanceData_r10
    {
        /// <summary>
        /// Method to format the IE _UE_Positioning_GPS_AssistanceData_r10 HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GPS_ReferenceTime != null)
            {
                formatData.BeginIE("ue-positioning-GPS-ReferenceTime", ie.Optionalue_positioning_GPS_ReferenceTime.GetValueText());
                IeUE_Positioning_GPS_ReferenceTime_r10.FormatIE(ie.Optionalue_positioning_GPS_ReferenceTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_ReferenceLocation != null)
            {
                formatData.BeginIE("ue-positioning-GPS-ReferenceLocation", ie.Optionalue_positioning_GPS_ReferenceLocation.GetValueText());
                IeReferenceLocation.FormatIE(ie.Optionalue_positioning_GPS_ReferenceLocation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_DGPS_Corrections != null)
            {
                formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", ie.Optionalue_positioning_GPS_DGPS_Corrections.GetValueText());
                IeUE_Positioning_GPS_DGPS_Corrections_r9.FormatIE(ie.Optionalue_positioning_GPS_DGPS_Corrections, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_NavigationModel != null)
            {
                formatData.BeginIE("ue-positioning-GPS-NavigationModel", ie.Optionalue_positioning_GPS_NavigationModel.GetValueText());
                IeUE_Positioning_GPS_NavigationModel.FormatIE(ie.Optionalue_positioning_GPS_NavigationModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_IonosphericModel != null)
            {
                formatData.BeginIE("ue-positioning-GPS-IonosphericModel", ie.Optionalue_positioning_GPS_IonosphericModel.GetValueText());
                IeUE_Positioning_GPS_IonosphericModel.FormatIE(ie.Optionalue_positioning_GPS_IonosphericModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_UTC_Model != null)
            {
                formatData.BeginIE("ue-positioning-GPS-UTC-Model", ie.Optionalue_positioning_GPS_UTC_Model.GetValueText());
                IeUE_Positioning_GPS_UTC_Model.FormatIE(ie.Optionalue_positioning_GPS_UTC_Model, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_Almanac != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Almanac", ie.Optionalue_positioning_GPS_Almanac.GetValueText());
                IeUE_Positioning_GPS_Almanac_r10.FormatIE(ie.Optionalue_positioning_GPS_Almanac, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_AcquisitionAssistance != null)
            {
                formatData.BeginIE("ue-positioning-GPS-AcquisitionAssistance", ie.Optionalue_positioning_GPS_AcquisitionAssistance.GetValueText());
                IeUE_Positioning_GPS_AcquisitionAssistance_r10.FormatIE(ie.Optionalue_positioning_GPS_AcquisitionAssistance, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_GPS_Real_timeIntegrity != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Real-timeIntegrity", ie.Optionalue_positioning_GPS_Real_timeIntegrity.GetValueText());
                IeBadSatList.FormatIE(ie.Optionalue_positioning_GPS_Real_timeIntegrity, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _UE_Positioning_GPS_AssistanceData_r10 value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r10 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _UE_Positioning_GPS_AssistanceData_r10
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_r10 ie)
        {
            return "UE_Positioning_GPS_AssistanceData_r10";
        }
    }
}
