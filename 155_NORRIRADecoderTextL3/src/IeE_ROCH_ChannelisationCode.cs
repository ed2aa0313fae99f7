namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the E-ROCH-ChannelisationCode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_ROCH_ChannelisationCode
    {   
        
        /// <summary>
        /// Decode E_ROCH_ChannelisationCode IE.
        /// </summary>
        /// <param name="ie">E_ROCH_ChannelisationCode message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_ROCH_ChannelisationCode ie, FormatData formatData, TextDecoderContext context)
        {

        } 

        /// <summary>
        /// Get value text for E_ROCH_ChannelisationCode IE.
        /// </summary>
        /// <param name="ie">E_ROCH_ChannelisationCode message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_ROCH_ChannelisationCode ie)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", ie.E_ROCH_ChannelisationCode);
            return tempString;
        }    
        
        /// <summary>
        /// Get name for E_ROCH_ChannelisationCode IE.
        /// </summary>
        /// <param name="ie">E_ROCH_ChannelisationCode message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_ROCH_ChannelisationCode ie)
        {
            return "E_ROCH_ChannelisationCode";
        }

    }

}
