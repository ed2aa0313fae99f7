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
    /// Shows only the CBS flag, as "(code) text" from CBSTypeTable, under the label "Cell Broadcast
    /// Service".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRequiredGANServices
    {
        /// <summary>
        /// Format IeRequiredGANServices to display.
        /// Used by GA_CS_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRequiredGANServices ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Cell Broadcast Service
            formatData.AddField("Cell Broadcast Service", String.Format("({0}) {1}", ie.CBS, CBSTypeTable.Lookup(ie.CBS)));
        }
        /// <summary>
        /// Convert the value of IeRequiredGANServices to String format.
        /// Used by GA_CS_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRequiredGANServices ie)
        {
            // Always empty; the header shows only "Required GAN Services".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRequiredGANServices ie)
        {
            // Section title for the single CBS field.
            return "Required GAN Services";
        }
    }
}
