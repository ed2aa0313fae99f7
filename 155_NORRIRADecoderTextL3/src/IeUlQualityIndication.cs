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
    /// Shows the quality indication as "(code) text", using QualityIndicationTypeTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlQualityIndication
    {
        /// <summary>
        /// Format IeUlQualityIndication to display.
        /// Used by GA_CS_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUlQualityIndication ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : UL Quality Indication
            formatData.AddField("UL Quality Indication", String.Format("({0}) {1}", ie.value, QualityIndicationTypeTable.Lookup(ie.value)));
        }
        /// <summary>
        /// Convert the value of IeUlQualityIndication to String format.
        /// Used by GA_CS_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUlQualityIndication ie)
        {
            // Always empty; the header shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUlQualityIndication ie)
        {
            // Section title; it is the same text as the inner field label.
            return "UL Quality Indication";
        }
    }
}
