using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeEXT_UL_TimingAdvance class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEXT_UL_TimingAdvance 
    {
        /// <summary>
        /// Creates formatted text from a IeEXT_UL_TimingAdvance class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeEXT_UL_TimingAdvance class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEXT_UL_TimingAdvance ie, FormatData formatData, TextDecoderContext context)
        {
            var strtdd384 = string.Empty;
            if (ie._choice_2 == 0)
            {
                strtdd384 = "tdd384";
            }
            else if (ie._choice_2 == 1)
            {
                strtdd384 = "tdd768";
            }
            else
            {
                strtdd384 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", strtdd384);
            if (ie.Optionaltdd384 != null)
            {
                formatData.AddField("ex-ul-TimingAdvance", ie.Optionaltdd384.ex_ul_TimingAdvance);
            }
            if (ie.Optionaltdd768 != null)
            {
                formatData.AddField("ex-ul-TimingAdvance", ie.Optionaltdd768.ex_ul_TimingAdvance);
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeEXT_UL_TimingAdvance class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEXT_UL_TimingAdvance ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeEXT_UL_TimingAdvance class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEXT_UL_TimingAdvance ie)
        {
            return "EXT_UL_TimingAdvance";
        }


    }
}
