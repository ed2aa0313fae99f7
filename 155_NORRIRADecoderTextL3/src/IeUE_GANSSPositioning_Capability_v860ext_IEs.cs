using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeUE_GANSSPositioning_Capability_v860ext_IEs'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeUE_GANSSPositioning_Capability_v860ext_IEs
    {
        /// <summary>
        /// Method to format the IE _UE_GANSSPositioning_Capability_v860ext_IEs HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnetworkAssistedGANSS_supportedList != null)
            {
                formatData.BeginIE("networkAssistedGANSS-supportedList", ie.OptionalnetworkAssistedGANSS_supportedList.GetValueText());
                IeNetworkAssistedGANSS_Supported_List_v860ext.FormatIE(ie.OptionalnetworkAssistedGANSS_supportedList, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _UE_GANSSPositioning_Capability_v860ext_IEs value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability_v860ext_IEs ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _UE_GANSSPositioning_Capability_v860ext_IEs
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability_v860ext_IEs ie)
        {
            return "UE_GANSSPositioning_Capability_v860ext_IEs";
        }
    }
}
