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
    /// Shows the carried message as a list of hex bytes under "Message content(hex)".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatL3Message
    {
        /// <summary>
        /// Format IeGatL3Message to display.
        /// Used by HandoverToGANCommand
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatL3Message ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Message content
            string strdata = String.Empty;
            // A null Data adds nothing. An empty array adds the header with no items.
            if (ie.Data != null)
            {
                // The header value is empty because strdata is assigned only inside the loop.
                formatData.BeginArray("Message content(hex)", strdata);
                foreach (byte val in ie.Data)
                {
                    // Each byte becomes two uppercase hex digits, e.g. 10 gives "0A" and 255 gives
                    // "FF".
                    strdata = String.Format("{0:X2}", val);
                    formatData.BeginArrayItem(strdata);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeGatL3Message to String format.
        /// Used by HandoverToGANCommand_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatL3Message ie)
        {
            // Always empty, so the parent section shows only "L3 message".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatL3Message ie)
        {
            return "L3 message";
        }
    }
}
