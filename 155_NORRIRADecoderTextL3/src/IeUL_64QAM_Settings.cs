using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeUL_64QAM_Settings
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_64QAM_Settings
    {
        /// <summary>
        /// Text formatter extension method for IeUL_64QAM_Settings
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_64QAM_Settings ie, FormatData formatData, TextDecoderContext context)        
        {
            formatData.AddField(
                "beta-Ed-Gain-E-AGCH-Table-Selection",
                ie.beta_Ed_Gain_E_AGCH_Table_Selection);
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_64QAM_Settings ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_64QAM_Settings ie)        
        {
            return "UL_64QAM_Settings";
        }
    }
}
