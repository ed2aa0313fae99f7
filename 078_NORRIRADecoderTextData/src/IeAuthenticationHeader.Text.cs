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
    /// A class providing the text formatting of a 'IeAuthenticationHeader' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAuthenticationHeader
    {
        /// <summary>
        /// A method performing the formatting of a 'IeAuthenticationHeader' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeAuthenticationHeader' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAuthenticationHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Next Header", ie.NextHeader);
            formatData.AddField("Payload Length", ie.PayloadLength);
            formatData.AddField("Reserved", ie.Reserved);
            formatData.AddField("Security Parameters Index", ie.SecurityParametersIndex);
            formatData.AddField("Sequernce number",ie.SequernceNumber) ;
            formatData.BeginIE(IeHexString_8bit.GetName(ie.Options),IeHexString_8bit.GetValueText(ie.Options)) ;
            IeHexString_8bit.FormatIE(ie.Options,formatData,context) ;
            formatData.EndIE() ;
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeAuthenticationHeader'.
        /// </summary>
        /// <param name="ie">A 'IeAuthenticationHeader' element.</param>
        /// <returns>A string representing the values of a 'IeAuthenticationHeader' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAuthenticationHeader ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeAuthenticationHeader.
        /// </summary>
        /// <param name="ie">IeAuthenticationHeader instance</param>
        /// <returns>The name of the IeAuthenticationHeader</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAuthenticationHeader ie)
        {
                    return "Authentication Header";
        }
    }
}
