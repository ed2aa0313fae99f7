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
    /// Shows the key sequence value, with one value replaced by a fixed text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatCipheringKeySequenceNumber
    {
        /// <summary>
        /// Format IeGatCipheringKeySequenceNumber to display.
        /// Used by GA_Start
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatCipheringKeySequenceNumber ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : keySequence
            string strKeySequence = string.Empty;
            // 0x07 is the only value given a text instead of a number.
            if (ie.keySequence == 0x07)
            {
                strKeySequence = "No key is available (MS to network)";
            }
            else
            {
                // Every other value is printed in decimal, e.g. 3 gives "3".
                strKeySequence = String.Format("{0}", ie.keySequence);
            }
            // The label is "key sequence", with a space, not the member name.
            formatData.AddField("key sequence", strKeySequence);
        }
        /// <summary>
        /// Convert the value of IeGatCipheringKeySequenceNumber to String format.
        /// Used by GA_Start_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatCipheringKeySequenceNumber ie)
        {
            // Always empty, so the header shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatCipheringKeySequenceNumber ie)
        {
            return "Ciphering Key Sequence Number";
        }
    }
}
