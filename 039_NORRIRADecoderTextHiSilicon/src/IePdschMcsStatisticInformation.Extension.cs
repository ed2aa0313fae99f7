#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// PdschMcsStatisticInformation IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdschMcsStatisticInformation
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The PdschMcsStatisticInformation IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformation ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            string cw0McsBufferArray = string.Empty;
            if (null != ie.Cw0McsBufferArray)
            {
                formatData.BeginArray("Cw0McsBufferArray",string.Empty);
                
                foreach (var c in ie.Cw0McsBufferArray)
                {
                    cw0McsBufferArray = string.Format("{0}", c);
                    formatData.BeginArrayItem(cw0McsBufferArray);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string cw1McsBufferArray = string.Empty;
            if (null != ie.Cw1McsBufferArray)
            {
                formatData.BeginArray("Cw1McsBufferArray",string.Empty);
                
                foreach (var c in ie.Cw1McsBufferArray)
                {
                    cw1McsBufferArray = string.Format("{0}", c);
                    formatData.BeginArrayItem(cw1McsBufferArray);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
      		
            formatData.AddField("Cw0QpskTotalNum", ie.Cw0QpskTotalNum);           
      		
            formatData.AddField("Cw1QpskTotalNum", ie.Cw1QpskTotalNum);           
      		
            formatData.AddField("Cw0 16QamTotalNum", ie.Cw016QamTotalNum);           
      		
            formatData.AddField("Cw1 16QamTotalNum", ie.Cw116QamTotalNum);           
      		
            formatData.AddField("Cw0 64QamTotalNum", ie.Cw064QamTotalNum);           
            
            formatData.AddField("Cw1 64QamTotalNum", ie.Cw164QamTotalNum);
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The PdschMcsStatisticInformation IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformation ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The PdschMcsStatisticInformation IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformation ie)
        {
            return "PdschMcsStatisticInformation";
        }
    }
    
}
