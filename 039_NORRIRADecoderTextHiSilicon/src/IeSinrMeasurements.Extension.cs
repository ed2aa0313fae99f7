#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// SinrMeasurements IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSinrMeasurements
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The SinrMeasurements IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeSinrMeasurements ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            string rank1SinrRank1Sinr = string.Empty;
            if (null == ie.Rank1Sinr)  
            {
              rank1SinrRank1Sinr = "NA";
            }  
            else  
            {
              rank1SinrRank1Sinr = string.Format("{0}", ie.Rank1Sinr);
            } 
            formatData.AddField("Rank1Sinr", rank1SinrRank1Sinr);
            
            string rank2Sinr1Rank2Sinr1 = string.Empty;
            if (null != ie.Rank2Sinr1)   
              rank2Sinr1Rank2Sinr1 = string.Format("{0}", ie.Rank2Sinr1);
            else  
              rank2Sinr1Rank2Sinr1 = "NA";
            formatData.AddField("Rank2Sinr1", rank2Sinr1Rank2Sinr1);
            
            string rank2Sinr2Rank2Sinr2 = string.Empty;
            if (null != ie.Rank2Sinr2)   
              rank2Sinr2Rank2Sinr2 = string.Format("{0}", ie.Rank2Sinr2);
            else  
              rank2Sinr2Rank2Sinr2 = "NA";
            formatData.AddField("Rank2Sinr2", rank2Sinr2Rank2Sinr2);
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The SinrMeasurements IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeSinrMeasurements ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The SinrMeasurements IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeSinrMeasurements ie)
        {
            return "SinrMeasurements";
        }
    }
    
}
