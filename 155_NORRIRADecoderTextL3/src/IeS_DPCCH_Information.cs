using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeS_DPCCH_Information class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_DPCCH_Information 
    {
        /// <summary>
        /// Creates formatted text from a IeS_DPCCH_Information class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeS_DPCCH_Information class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_Information ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("s-DPCCH-DPCCH-PowerOffset", IeS_DPCCH_DPCCH_PowerOffset.GetValueText(ie.s_DPCCH_DPCCH_PowerOffset));
            IeS_DPCCH_DPCCH_PowerOffset.FormatIE(ie.s_DPCCH_DPCCH_PowerOffset, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeS_DPCCH_Information class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_Information ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeS_DPCCH_Information class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_Information ie)
        {
            return "S_DPCCH_Information";
        }


    }
}
