using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeUE_Positioning_Error'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeUE_Positioning_Error
    {
        /// <summary>
        /// Method to format the IE _UE_Positioning_Error HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString_1 = String.Empty;
            tempString_1 = String.Format("{0}", UE_Positioning_ErrorCauseTable.Lookup(ie.errorReason));
            formatData.AddField("errorReason", tempString_1);
            if (ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest != null)
            {
                formatData.BeginIE("ue-positioning-GPS-additionalAssistanceDataRequest", ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest.GetValueText());
                IeUE_Positioning_GPS_AdditionalAssistanceDataRequest.FormatIE(ie.Optionalue_positioning_GPS_additionalAssistanceDataRequest, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _UE_Positioning_Error value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _UE_Positioning_Error
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_Error ie)
        {
            return "UE_Positioning_Error";
        }
    }
}
