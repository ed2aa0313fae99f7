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
    /// Shows the payload type value exactly as stored, with no table lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePayloadType
    {
        /// <summary>
        /// Format IePayloadType to display.
        /// Used by GPRS_GAN_START_PAGING_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePayloadType ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : value
            formatData.AddField("value", ie.value);
        }
        /// <summary>
        /// Convert the value of IePayloadType to String format.
        /// Used by GPRS_GAN_START_PAGING_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePayloadType ie)
        {
            // Always empty; the header shows only "Payload type".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePayloadType ie)
        {
            // Section title; the inner field is labelled "value".
            return "Payload type";
        }
    }
}
