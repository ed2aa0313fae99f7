#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// TransportBlock IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportBlock
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The TransportBlock IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeTransportBlock ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            formatData.AddField("Mcs", ie.Mcs);           
      		
            formatData.AddField("Ndi", ie.Ndi);           
      		
            formatData.AddField("Rvi", ie.Rvi);           
      		
            formatData.AddField("TbSize", ie.TbSize);
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The TransportBlock IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTransportBlock ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The TransportBlock IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTransportBlock ie)
        {
            return "TransportBlock";
        }
    }
    
}
