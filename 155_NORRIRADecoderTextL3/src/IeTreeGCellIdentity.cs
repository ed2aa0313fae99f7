using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Shows CellId under the label "Cell Identity", as stored, with no hex form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTreeGCellIdentity
    {
        /// <summary>
        /// Format IeTreeGCellIdentity to display.
        /// Used by GA_Mobilizing_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTreeGCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Cell Identity
            formatData.AddField("Cell Identity", ie.CellId);
        }
        /// <summary>
        /// Convert the value of IeTreeGCellIdentity to String format.
        /// Used by GA_Mobilizing_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTreeGCellIdentity ie)
        {
            // Always empty; the header shows only "3G Cell Identity".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTreeGCellIdentity ie)
        {
            // Section title; it differs from the type name.
            return "3G Cell Identity";
        }
    }
}
