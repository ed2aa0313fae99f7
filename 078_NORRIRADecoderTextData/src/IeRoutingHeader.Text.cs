using System;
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
    /// A class providing the text formatting of a 'IeRoutingHeader' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRoutingHeader
    {
        /// <summary>
        /// A method performing the formatting of a 'IeRoutingHeader' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeRoutingHeader' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRoutingHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Next Header", ie.NextHeader);
            formatData.AddField("Hdr Ext Len", ie.HdrExtLen);
            formatData.AddField("Routing Type", ie.RoutingType);
            formatData.AddField("Segments Left", ie.SegmentsLeft);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.LeftOverData),IeHexString_8bit.GetValueText(ie.LeftOverData)) ;
            IeHexString_8bit.FormatIE(ie.LeftOverData,formatData,context) ;
            formatData.EndIE() ;
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeRoutingHeader'.
        /// </summary>
        /// <param name="ie">A 'IeRoutingHeader' element.</param>
        /// <returns>A string representing the values of a 'IeRoutingHeader' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRoutingHeader ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeRoutingHeader.
        /// </summary>
        /// <param name="ie">IeRoutingHeader instance</param>
        /// <returns>The name of the IeRoutingHeader</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRoutingHeader ie)
        {
                    return "Routing Header";
        }
    }
}
