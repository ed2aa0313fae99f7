using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeGANSSReferenceTimeOnly class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSReferenceTimeOnly 
    {
        /// <summary>
        /// Creates formatted text from a IeGANSSReferenceTimeOnly class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeGANSSReferenceTimeOnly class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSReferenceTimeOnly ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("gANSS-tod", ie.gANSS_tod);
            if (ie.OptionalgANSS_timeId != null)
            {
                formatData.AddField("gANSS-timeId", ie.OptionalgANSS_timeId);
            }
    
            if (ie.OptionalgANSS_tod_uncertainty != null)
            {
                formatData.AddField("gANSS-tod-uncertainty", ie.OptionalgANSS_tod_uncertainty);
            }
    
    
    
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeGANSSReferenceTimeOnly class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSReferenceTimeOnly ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeGANSSReferenceTimeOnly class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSReferenceTimeOnly ie)
        {
            return "GANSSReferenceTimeOnly";
        }


    }
}
