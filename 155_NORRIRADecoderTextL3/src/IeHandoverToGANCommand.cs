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
    /// Wraps the carried L3 message in its own nested section.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToGANCommand
    {
        /// <summary>
        /// Format IeHandoverToGANCommand to display.
        /// Used by GA_CS_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToGANCommand ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : L3Message
            formatData.BeginIE(IeGatL3Message.GetName(ie.L3Message), IeGatL3Message.GetValueText(ie.L3Message));
            // L3Message is formatted with no null check. It must not be null, because
            // IeGatL3Message.FormatIE reads its Data.
            IeGatL3Message.FormatIE(ie.L3Message, formatData, context);
            // Closes the section opened above. The pair must stay balanced, or later fields nest
            // under it.
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IeHandoverToGANCommand to String format.
        /// Used by GA_CS_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToGANCommand ie)
        {
            // Always empty; the header shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToGANCommand ie)
        {
            return "Handover To GAN Command";
        }
    }
}
