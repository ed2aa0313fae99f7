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
    /// Shows the band as "(code) text", e.g. code 1 gives "(1) " plus the GANBandTypeTable text for
    /// 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanBand
    {
        /// <summary>
        /// Format IeGanBand to display.
        /// Used by GA_CS_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanBand ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Band
            formatData.AddField("Band", String.Format("({0}) {1}", ie.value, GANBandTypeTable.Lookup(ie.value)));
        }
        /// <summary>
        /// Convert the value of IeGanBand to String format.
        /// Used by GA_CS_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanBand ie)
        {
            // Always empty; the header shows only "GAN Band".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanBand ie)
        {
            // Section title, distinct from the inner field label "Band".
            return "GAN Band";
        }
    }
}
