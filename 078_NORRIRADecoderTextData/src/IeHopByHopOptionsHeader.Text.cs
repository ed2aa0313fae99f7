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
    /// A class providing the text formatting of a 'IeHopByHopOptionsHeader' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHopByHopOptionsHeader
    {
        /// <summary>
        /// A method performing the formatting of a 'IeHopByHopOptionsHeader' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeHopByHopOptionsHeader' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeHopByHopOptionsHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Next Header", ie.NextHeader);
            formatData.AddField("Hdr Ext Len", ie.HdrExtLen);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.Options),IeHexString_8bit.GetValueText(ie.Options)) ;
            IeHexString_8bit.FormatIE(ie.Options,formatData,context) ;
            formatData.EndIE() ;
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeHopByHopOptionsHeader'.
        /// </summary>
        /// <param name="ie">A 'IeHopByHopOptionsHeader' element.</param>
        /// <returns>A string representing the values of a 'IeHopByHopOptionsHeader' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeHopByHopOptionsHeader ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeHopByHopOptionsHeader.
        /// </summary>
        /// <param name="ie">IeHopByHopOptionsHeader instance</param>
        /// <returns>The name of the IeHopByHopOptionsHeader</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeHopByHopOptionsHeader ie)
        {
                    return "Hop by Hop Options Header";
        }
    }
}
