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
    /// Shows the random number bytes as a decimal list under "RAND".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandomNumber
    {
        /// <summary>
        /// Format IeRandomNumber to display.
        /// Used by GPRS_GAN_BC_INFORMATION_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRandomNumber ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : RAND
            string strRAND = String.Empty;
            // A null RAND adds nothing. An empty array adds the header with no items.
            if (ie.RAND != null)
            {
                formatData.BeginArray("RAND", strRAND);
                foreach (byte val in ie.RAND)
                {
                    // Decimal, not hex: 0xFF gives "255".
                    strRAND = String.Format("{0}", val);
                    formatData.BeginArrayItem(strRAND);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeRandomNumber to String format.
        /// Used by GPRS_GAN_BC_INFORMATION_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRandomNumber ie)
        {
            // Always empty; the header shows only "Random Number".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRandomNumber ie)
        {
            // Section title; it differs from the list label "RAND".
            return "Random Number";
        }
    }
}
