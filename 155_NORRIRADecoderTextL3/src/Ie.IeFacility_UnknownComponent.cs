using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_UnknownComponent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_UnknownComponent
    {
        /// <summary>
        /// Format a value of type IeFacility_UnknownComponent
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_UnknownComponent ie, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.data, formatData, context);
        }
        /// <summary>
        /// Get a value string for the ie IeFacility_UnknownComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_UnknownComponent ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_UnknownComponent
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_UnknownComponent ie)
        {
            return "Unknown component";
        }
    }
}
