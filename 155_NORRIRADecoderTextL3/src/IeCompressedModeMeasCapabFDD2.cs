namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element CompressedModeMeasCapabFDD2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabFDD2
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeCompressedModeMeasCapabFDD2 information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD2 ie, FormatData formatData, TextDecoderContext context)
        {
            string value;
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                value = string.Empty;
                
                value = string.Format("{0}", RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                formatData.AddField("radioFrequencyBandFDD", value);
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                value = string.Empty;
                
                value = string.Format("{0}", RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                formatData.AddField("radioFrequencyBandFDD2", value);
            }
            value = string.Empty;
            if (ie.dl_MeasurementsFDD == 0)
            {
                value = "False";
            }
            else
            {
                value = "True";
            }
            formatData.AddField("dl-MeasurementsFDD", value);
            value = string.Empty;
            if (ie.ul_MeasurementsFDD == 0)
            {
                value = "False";
            }
            else
            {
                value = "True";
            }
            formatData.AddField("ul-MeasurementsFDD", value);
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeCompressedModeMeasCapabFDD2 information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD2 ie)
        {
           return string.Empty;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeCompressedModeMeasCapabFDD2 information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD2 ie)
        {
            return "CompressedModeMeasCapabFDD2";
        }
    }
}
