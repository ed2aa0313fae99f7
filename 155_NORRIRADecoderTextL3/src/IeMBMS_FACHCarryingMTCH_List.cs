using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeMBMS_FACHCarryingMTCH_List'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeMBMS_FACHCarryingMTCH_List
    {
        /// <summary>
        /// Method to format the IE _MBMS_FACHCarryingMTCH_List HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_FACHCarryingMTCH_List ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString_4 = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-FACHCarryingMTCH-List", tempString_4);
                foreach (var list in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString_4);
                    IeTransportFormatSet.FormatIE(list, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        
        /// <summary>
        /// Method to return the formatted text representation of _MBMS_FACHCarryingMTCH_List value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_FACHCarryingMTCH_List ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _MBMS_FACHCarryingMTCH_List
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_FACHCarryingMTCH_List ie)
        {
            return "MBMS_FACHCarryingMTCH_List";
        }
    }
}
