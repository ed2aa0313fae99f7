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
    /// A class providing the text formatting of a 'IeEncapsulatingSecurityPayloadHeader' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEncapsulatingSecurityPayloadHeader
    {
        /// <summary>
        /// A method performing the formatting of a 'IeEncapsulatingSecurityPayloadHeader' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeEncapsulatingSecurityPayloadHeader' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeEncapsulatingSecurityPayloadHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Security Parameter Index", ie.SecurityParameterIndex);
            formatData.AddField("Security Association Sequence Number", ie.SecurityAssociationSequenceNumber);
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeEncapsulatingSecurityPayloadHeader'.
        /// </summary>
        /// <param name="ie">A 'IeEncapsulatingSecurityPayloadHeader' element.</param>
        /// <returns>A string representing the values of a 'IeEncapsulatingSecurityPayloadHeader' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeEncapsulatingSecurityPayloadHeader ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeEncapsulatingSecurityPayloadHeader.
        /// </summary>
        /// <param name="ie">IeEncapsulatingSecurityPayloadHeader instance</param>
        /// <returns>The name of the IeEncapsulatingSecurityPayloadHeader</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeEncapsulatingSecurityPayloadHeader ie)
        {
                    return "Encapsulating Security Payload Header";
        }
    }
}
