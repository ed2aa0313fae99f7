using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>Provides NAS Text Formatting for the IeNasGenericMessageContainer class.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasGenericMessageContainer
    {
        /// <summary>Adds fields, subitems, and bytes to a FormatData instance for a message IE.</summary>
        /// <param name="ie">The IE to extract fields from.</param>
        /// <param name="formatData">The FormatData instance to which properties are added.</param>
        /// <param name="context">The decoding context for the message containing the IE.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainer ie, FormatData formatData, TextDecoderContext context)
        {
            // ie.Contents
            IeHexDump.FormatIE(ie.Contents, formatData, context);
        }

        /// <summary>Gets the value text of the IE for display in the message list.</summary>
        /// <param name="ie">The IE to get the value text from.</param>
        /// <returns>System.String that represents the value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainer ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of the IE for display in the message detail tree.</summary>
        /// <param name="ie">The IE to get the name from.</param>
        /// <returns>System.String that represents the name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainer ie)
        {
            return "Nas Generic Message container";
        }
    }
}
