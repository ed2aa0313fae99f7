namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the E_HICH_Information_LCR_List
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_HICH_Information_LCR_List
    {   
        
        /// <summary>
        /// Decode E_HICH_Information_LCR_List IE.
        /// </summary>
        /// <param name="ie">E_HICH_Information_LCR_List message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_LCR_List ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("E-HICH-Information-LCR-List", string.Empty);
                foreach(var __sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
                    __sequence_1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        } 

        /// <summary>
        /// Get value text for E_HICH_Information_LCR_List IE.
        /// </summary>
        /// <param name="ie">E_HICH_Information_LCR_List message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_LCR_List ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for E_HICH_Information_LCR_List IE.
        /// </summary>
        /// <param name="ie">E_HICH_Information_LCR_List message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_LCR_List ie)
        {
            return "E_HICH_Information_LCR_List";
        }

    }

}
