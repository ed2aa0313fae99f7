using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeAdditionalDLSecCellInfoFDD_r11 class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalDLSecCellInfoFDD_r11 
    {
        /// <summary>
        /// Creates formatted text from a IeAdditionalDLSecCellInfoFDD_r11 class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeAdditionalDLSecCellInfoFDD_r11 class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r11.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                IeDL_SecondaryCellInfoFDD_r11.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeAdditionalDLSecCellInfoFDD_r11 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD_r11 ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeAdditionalDLSecCellInfoFDD_r11 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD_r11 ie)
        {
            return "AdditionalDLSecCellInfoFDD_r11";
        }


    }
}
