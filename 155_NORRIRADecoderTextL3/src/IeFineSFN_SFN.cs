namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the FineSFN-SFN
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFineSFN_SFN
    {   
        
        /// <summary>
        /// Decode FineSFN_SFN IE.
        /// </summary>
        /// <param name="ie">FineSFN_SFN message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFineSFN_SFN ie, FormatData formatData, TextDecoderContext context)
        {

        } 

        /// <summary>
        /// Get value text for FineSFN_SFN IE.
        /// </summary>
        /// <param name="ie">FineSFN_SFN message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFineSFN_SFN ie)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", ie.FineSFN_SFN);
            return tempString;
        }    
        
        /// <summary>
        /// Get name for FineSFN_SFN IE.
        /// </summary>
        /// <param name="ie">FineSFN_SFN message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFineSFN_SFN ie)
        {
            return "FineSFN_SFN";
        }

    }

}
