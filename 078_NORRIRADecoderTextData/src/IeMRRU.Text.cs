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
    /// A class providing the text formatting of a 'IeMRRU' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMRRU
    {
        /// <summary>
        /// A method performing the formatting of a 'IeMRRU' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeMRRU' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMRRU ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeMRRU'.
        /// </summary>
        /// <param name="ie">A 'IeMRRU' element.</param>
        /// <returns>A string representing the values of a 'IeMRRU' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMRRU ie)
        {
            string retVal = string.Empty ;
            {
                retVal = string.Format("{0}",ie.MRRU );
            }
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeMRRU.
        /// </summary>
        /// <param name="ie">IeMRRU instance</param>
        /// <returns>The name of the IeMRRU</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMRRU ie)
        {
                    return "MRRU";
        }
    }
}
