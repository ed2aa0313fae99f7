using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeUTRA_CarrierRSSI
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRA_CarrierRSSI
    {
        /// <summary>
        /// Text formatter extension method for IeUTRA_CarrierRSSI
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUTRA_CarrierRSSI ie, FormatData formatData, TextDecoderContext context)        
        {
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUTRA_CarrierRSSI ie)        
        {
            string text = string.Empty;
            text = string.Format(
                "{0}",
                ie.UTRA_CarrierRSSI);
            return text;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUTRA_CarrierRSSI ie)        
        {
            return "UTRA_CarrierRSSI";
        }
    }
}
