namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// IeCompressedModeMeasCapabFDD_ext (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabFDD_ext
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeCompressedModeMeasCapabFDD_ext - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            sValue = string.Format("{0}", RadioFrequencyBandFDD2Table.Lookup(ie.radioFrequencyBandFDD2));
            formatData.AddField("radioFrequencyBandFDD2", sValue);
            sValue = string.Empty;
            if(ie.dl_MeasurementsFDD == (uint)NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext.dl_MeasurementsFDDEnum.@false)
            {
                sValue = "False";
            }
            else
            {
                sValue = "True";
            }
            formatData.AddField("dl-MeasurementsFDD", sValue);
            sValue = string.Empty;
            if(ie.ul_MeasurementsFDD == (uint)NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext.ul_MeasurementsFDDEnum.@false)
            {
                sValue = "False";
            }
            else
            {
                sValue = "True";
            }
            formatData.AddField("ul-MeasurementsFDD", sValue);
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeCompressedModeMeasCapabFDD_ext - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext ie)
        {
            return "CompressedModeMeasCapabFDD_ext";
        }
    }
}
