using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeDSCH_RadioLinkIdentifier class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDSCH_RadioLinkIdentifier 
    {
        /// <summary>
        /// Creates formatted text from a IeDSCH_RadioLinkIdentifier class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeDSCH_RadioLinkIdentifier class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDSCH_RadioLinkIdentifier ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeDSCH_RadioLinkIdentifier class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDSCH_RadioLinkIdentifier ie)
        {
            var result = string.Empty;
    
            result = string.Format("{0}", ie.DSCH_RadioLinkIdentifier);
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeDSCH_RadioLinkIdentifier class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDSCH_RadioLinkIdentifier ie)
        {
            return "DSCH_RadioLinkIdentifier";
        }


    }
}
