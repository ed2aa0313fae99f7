using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeRAB_InfoReplace class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InfoReplace 
    {
        /// <summary>
        /// Creates formatted text from a IeRAB_InfoReplace class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeRAB_InfoReplace class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InfoReplace ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rab-Identity", IeRAB_Identity.GetValueText(ie.rab_Identity));
            IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
            formatData.EndIE();

            var strcn_DomainIdentity = string.Empty;
            strcn_DomainIdentity = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", strcn_DomainIdentity);
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeRAB_InfoReplace class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InfoReplace ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeRAB_InfoReplace class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InfoReplace ie)
        {
            return "RAB_InfoReplace";
        }


    }
}
