using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeRF_CapabBandListFDDComp'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeRF_CapabBandListFDDComp
    {
        /// <summary>
        /// Method to format the IE _RF_CapabBandListFDDComp HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString_1 = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RF-CapabBandListFDDComp", tempString_1);
                foreach (var list in ie._sequence_1)
                {
                    tempString_1 = String.Format("{0}", RF_CapabBandFDDCompTable.Lookup(list));
                    formatData.BeginArrayItem(tempString_1);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        
        /// <summary>
        /// Method to return the formatted text representation of _RF_CapabBandListFDDComp value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _RF_CapabBandListFDDComp
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp ie)
        {
            return "RF_CapabBandListFDDComp";
        }
    }
}
