namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the DeltaCQI
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaCQI
    {   
        
        /// <summary>
        /// Decode DeltaCQI IE.
        /// </summary>
        /// <param name="ie">DeltaCQI message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaCQI ie, FormatData formatData, TextDecoderContext context)
        {

        } 

        /// <summary>
        /// Get value text for DeltaCQI IE.
        /// </summary>
        /// <param name="ie">DeltaCQI message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaCQI ie)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", ie.DeltaCQI);
            return tempString;
        }    
        
        /// <summary>
        /// Get name for DeltaCQI IE.
        /// </summary>
        /// <param name="ie">DeltaCQI message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaCQI ie)
        {
            return "DeltaCQI";
        }

    }

}
