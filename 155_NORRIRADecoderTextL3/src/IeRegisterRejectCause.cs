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
    /// Shows the reject cause as "(code) text". For example, code 3 gives "(3) " followed by
    /// whatever RRCTypeTable.Lookup returns for 3. The raw code stays visible whatever the table
    /// returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRegisterRejectCause
    {
        /// <summary>
        /// Format IeRegisterRejectCause to display.
        /// Used by GA_CS_Register_Reject
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRegisterRejectCause ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : RRC
            formatData.AddField("RRC", String.Format("({0}) {1}", ie.RRC, RRCTypeTable.Lookup(ie.RRC)));
        }
        /// <summary>
        /// Convert the value of IeRegisterRejectCause to String format.
        /// Used by GA_CS_Register_Reject_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRegisterRejectCause ie)
        {
            // Always empty; the header shows only "Register Reject Cause".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRegisterRejectCause ie)
        {
            return "Register Reject Cause";
        }
    }
}
