#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// TdsHsdpaCqiInformation IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsHsdpaCqiInformation
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The TdsHsdpaCqiInformation IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsHsdpaCqiInformation ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            formatData.AddField("SubFN", ie.SubFN);           
      		
            formatData.AddField("CqiState", ie.CqiState);           
            
            string cQIModulation = string.Empty;
            cQIModulation = string.Format("{0}", ie.CQIModulation);
            formatData.AddField("CQIModulation", cQIModulation);            
      		
            formatData.AddField("CqiTbsIndex", ie.CqiTbsIndex);
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The TdsHsdpaCqiInformation IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsHsdpaCqiInformation ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The TdsHsdpaCqiInformation IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsHsdpaCqiInformation ie)
        {
            return "TdsHsdpaCqiInformation";
        }
    }
    
}
