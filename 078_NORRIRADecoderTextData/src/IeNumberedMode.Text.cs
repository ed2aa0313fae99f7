using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables ;
namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// A class providing the text formatting of a 'IeNumberedMode' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNumberedMode
    {
        /// <summary>
        /// A method performing the formatting of a 'IeNumberedMode' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeNumberedMode' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeNumberedMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeNumberedMode'.
        /// </summary>
        /// <param name="ie">A 'IeNumberedMode' element.</param>
        /// <returns>A string representing the values of a 'IeNumberedMode' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNumberedMode ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeNumberedMode.
        /// </summary>
        /// <param name="ie">IeNumberedMode instance</param>
        /// <returns>The name of the IeNumberedMode</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNumberedMode ie)
        {
                    return "Numbered Mode";
        }
    }
}
