using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeLSA_Identity object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLSA_Identity
    {
        /// <summary>
        /// This function formats the IeLSA_Identity object.
        /// </summary>
        /// <param name="ie">The IeLSA_Identity object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLSA_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalLSA_LONG != null)
            {
                formatData.AddField("LSA ID", ie.OptionalLSA_LONG.lsa_id);            }

            if (ie.OptionalLSA_SHORT != null)
            {
                formatData.AddField("LSA ID (short)", ie.OptionalLSA_SHORT.lsa_id_s);            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeLSA_Identity object.
        /// </summary>
        /// <param name="ie">The IeLSA_Identity object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLSA_Identity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeLSA_Identity object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeLSA_Identity object.</param>
        /// <returns>The name of the IeLSA_Identity object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLSA_Identity ie)
        {
            return "LSA_Identity";
        }
    }
}
