namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the E-DCH-MAC-d-FlowPowerOffset
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_MAC_d_FlowPowerOffset
    {   
        
        /// <summary>
        /// Decode E_DCH_MAC_d_FlowPowerOffset IE.
        /// </summary>
        /// <param name="ie">E_DCH_MAC_d_FlowPowerOffset message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowPowerOffset ie, FormatData formatData, TextDecoderContext context)
        {

        } 

        /// <summary>
        /// Get value text for E_DCH_MAC_d_FlowPowerOffset IE.
        /// </summary>
        /// <param name="ie">E_DCH_MAC_d_FlowPowerOffset message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowPowerOffset ie)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", ie.E_DCH_MAC_d_FlowPowerOffset);
            return tempString;
        }    
        
        /// <summary>
        /// Get name for E_DCH_MAC_d_FlowPowerOffset IE.
        /// </summary>
        /// <param name="ie">E_DCH_MAC_d_FlowPowerOffset message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_MAC_d_FlowPowerOffset ie)
        {
            return "E_DCH_MAC_d_FlowPowerOffset";
        }

    }

}
