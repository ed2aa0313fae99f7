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
    /// A class providing the text formatting of a 'IeFragmentHeader' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFragmentHeader
    {
        /// <summary>
        /// A method performing the formatting of a 'IeFragmentHeader' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeFragmentHeader' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeFragmentHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Next Header", ie.NextHeader);
            formatData.AddField("Hdr Ext Len", ie.HdrExtLen);
            formatData.AddField("Fragment Offset", ie.FragmentOffset);
            formatData.AddField("Res", ie.Res);
            formatData.AddField("Mflag", ie.Mflag);
            formatData.AddField("Identification", ie.Identification);
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeFragmentHeader'.
        /// </summary>
        /// <param name="ie">A 'IeFragmentHeader' element.</param>
        /// <returns>A string representing the values of a 'IeFragmentHeader' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFragmentHeader ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeFragmentHeader.
        /// </summary>
        /// <param name="ie">IeFragmentHeader instance</param>
        /// <returns>The name of the IeFragmentHeader</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFragmentHeader ie)
        {
                    return "Fragment Header";
        }
    }
}
