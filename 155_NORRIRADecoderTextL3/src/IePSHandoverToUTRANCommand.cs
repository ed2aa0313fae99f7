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
    /// Wraps the RLC/MAC message in a nested section built by IeRlcMacMessage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePSHandoverToUTRANCommand
    {
        /// <summary>
        /// Format IePSHandoverToUTRANCommand to display.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSHandoverToUTRANCommand ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : msg
            formatData.BeginIE(IeRlcMacMessage.GetName(ie.msg), IeRlcMacMessage.GetValueText(ie.msg));
            // ie.msg is formatted with no null check. It must not be null, because
            // IeRlcMacMessage.FormatIE reads its Length.
            IeRlcMacMessage.FormatIE(ie.msg, formatData, context);
            // Must match the BeginIE above so the nesting stays balanced.
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IePSHandoverToUTRANCommand to String format.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSHandoverToUTRANCommand ie)
        {
            // Always empty; the header shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSHandoverToUTRANCommand ie)
        {
            return "PSHandoverToUTRANCommand";
        }
    }
}
