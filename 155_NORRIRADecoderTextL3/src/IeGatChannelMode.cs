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
    /// Wraps the channel mode in a nested section built by IeChannelMode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatChannelMode
    {
        /// <summary>
        /// Format IeGatChannelMode to display.
        /// Used by GA_Start
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatChannelMode ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : ChannelMode
            formatData.BeginIE(IeChannelMode.GetName(ie.mode), IeChannelMode.GetValueText(ie.mode));
            // ie.mode is formatted with no null check. Its fields appear inside the section opened
            // just above.
            IeChannelMode.FormatIE(ie.mode, formatData, context);
            // Must match the BeginIE above so the nesting stays balanced.
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IeGatChannelMode to String format.
        /// Used by GA_Start_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatChannelMode ie)
        {
            // Always empty; the header shows only "ChannelMode".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatChannelMode ie)
        {
            return "ChannelMode";
        }
    }
}
