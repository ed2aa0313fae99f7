using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeCellUpdateConfirm_vb50ext_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_vb50ext_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // normal IE field
            if (ie.OptionalulOLTDInfoFDD != null)
            {
                formatData.BeginIE("ulOLTDInfoFDD", ie.OptionalulOLTDInfoFDD.GetValueText());
                ie.OptionalulOLTDInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_vb50ext_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_vb50ext_IEs ie)
        {
            return "CellUpdateConfirm_vb50ext_IEs";
        }
    }
}
