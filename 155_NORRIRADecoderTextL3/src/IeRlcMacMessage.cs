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
    /// Shows a stated Length, followed by the message bytes as decimal items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcMacMessage
    {
        /// <summary>
        /// Format IeRlcMacMessage to display.
        /// Used by PSHandoverToUTRANCommand
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRlcMacMessage ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Length
            formatData.AddField("Length", ie.Length);
            // Field : msg
            string strmsg = String.Empty;
            // Length is printed as stored and never checked against msg. A null msg leaves only
            // the Length field.
            if (ie.msg != null)
            {
                formatData.BeginArray("msg", strmsg);
                foreach (byte val in ie.msg)
                {
                    // Decimal, not hex: 0x1F shows as "31", unlike the hex lists used for L3
                    // message content.
                    strmsg = String.Format("{0}", val);
                    formatData.BeginArrayItem(strmsg);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeRlcMacMessage to String format.
        /// Used by PSHandoverToUTRANCommand_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRlcMacMessage ie)
        {
            // Always empty; the section header shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRlcMacMessage ie)
        {
            return "RlcMacMessage";
        }
    }
}
