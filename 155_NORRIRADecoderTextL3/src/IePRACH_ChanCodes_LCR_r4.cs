namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the PRACH-ChanCodes-LCR-r4
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_ChanCodes_LCR_r4
    {   
        
        /// <summary>
        /// Decode PRACH_ChanCodes_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">PRACH_ChanCodes_LCR_r4 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PRACH-ChanCodes-LCR-r4", string.Empty);
                foreach(var item in ie._sequence_1)
                {
                    tempString = String.Format("{0}", Tables.TDD_PRACH_CCode_LCR_r4Table.Lookup(item));
                    formatData.BeginArrayItem(tempString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        } 

        /// <summary>
        /// Get value text for PRACH_ChanCodes_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">PRACH_ChanCodes_LCR_r4 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_LCR_r4 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for PRACH_ChanCodes_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">PRACH_ChanCodes_LCR_r4 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_LCR_r4 ie)
        {
            return "PRACH_ChanCodes_LCR_r4";
        }

    }

}
