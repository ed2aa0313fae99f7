using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeUE_RX_TX_TimeDifferenceType1
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RX_TX_TimeDifferenceType1
    {
        /// <summary>
        /// Text formatter extension method for IeUE_RX_TX_TimeDifferenceType1
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType1 ie, FormatData formatData, TextDecoderContext context)        
        {
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType1 ie)        
        {
            string text = string.Empty;
            text = string.Format(
                "{0}",
                ie.UE_RX_TX_TimeDifferenceType1);
            return text;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType1 ie)        
        {
            return "UE_RX_TX_TimeDifferenceType1";
        }
    }
}
