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
    /// Wraps the cell identity in a nested section built by IeNasCellIdentity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGERANCellIdentity
    {
        /// <summary>
        /// Format IeGERANCellIdentity to display.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGERANCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : cellIdentity
            formatData.BeginIE(IeNasCellIdentity.GetName(ie.cellIdentity), IeNasCellIdentity.GetValueText(ie.cellIdentity));
            // ie.cellIdentity is formatted with no null check. Its fields appear inside the
            // section opened just above.
            IeNasCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
            // Must match the BeginIE above so the nesting stays balanced.
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IeGERANCellIdentity to String format.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGERANCellIdentity ie)
        {
            // Always empty; the header shows only "GERAN Cell Identity".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGERANCellIdentity ie)
        {
            return "GERAN Cell Identity";
        }
    }
}
