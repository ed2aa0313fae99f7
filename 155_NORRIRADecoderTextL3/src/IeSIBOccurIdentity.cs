namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the SIBOccurIdentity
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIBOccurIdentity
    {   
        
        /// <summary>
        /// Decode SIBOccurIdentity IE.
        /// </summary>
        /// <param name="ie">SIBOccurIdentity message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIBOccurIdentity ie, FormatData formatData, TextDecoderContext context)
        {

        } 

        /// <summary>
        /// Get value text for SIBOccurIdentity IE.
        /// </summary>
        /// <param name="ie">SIBOccurIdentity message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIBOccurIdentity ie)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", ie.SIBOccurIdentity);
            return tempString;
        }    
        
        /// <summary>
        /// Get name for SIBOccurIdentity IE.
        /// </summary>
        /// <param name="ie">SIBOccurIdentity message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIBOccurIdentity ie)
        {
            return "SIBOccurIdentity";
        }

    }

}
