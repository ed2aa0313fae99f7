using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeDL_PhysChCapabilityTDD_768'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeDL_PhysChCapabilityTDD_768
    {
        /// <summary>
        /// Method to format the IE _DL_PhysChCapabilityTDD_768 HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_768 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("maxTS-PerFrame", ie.maxTS_PerFrame.GetValueText());
            IeMaxTS_PerFrame.FormatIE(ie.maxTS_PerFrame, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("maxPhysChPerFrame", ie.maxPhysChPerFrame.GetValueText());
            IeMaxPhysChPerFrame_768.FormatIE(ie.maxPhysChPerFrame, formatData, context);
            formatData.EndIE();

            string tempString = String.Empty;
            tempString = String.Format("{0}", MinimumSF_DL_768Table.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", tempString);

            string tempString_2 = String.Empty;
            if (ie.supportOfPDSCH == 0)
            {
                tempString_2 = "False";
            }
            else
            {
                tempString_2 = "True";
            }

            formatData.AddField("supportOfPDSCH", tempString_2);

            string tempString_3 = String.Empty;
            if (ie._choice_2 == 0)
            {
                tempString_3 = "supported";
            }
            else if (ie._choice_2 == 1)
            {
                tempString_3 = "unsupported";
            }
            else
            {
                tempString_3 = "ERROR Unknown choice";
            }

            formatData.AddField("tdd768-hspdsch", tempString_3);
            if (ie.Optionalsupported != null)
            {
                formatData.BeginIE("supported", ie.Optionalsupported.GetValueText());
                IeHSDSCH_physical_layer_category.FormatIE(ie.Optionalsupported, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("maxPhysChPerTS", ie.maxPhysChPerTS.GetValueText());
            IeMaxPhysChPerTS_768.FormatIE(ie.maxPhysChPerTS, formatData, context);
            formatData.EndIE();

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _DL_PhysChCapabilityTDD_768 value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_768 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _DL_PhysChCapabilityTDD_768
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_768 ie)
        {
            return "DL_PhysChCapabilityTDD_768";
        }
    }
}
