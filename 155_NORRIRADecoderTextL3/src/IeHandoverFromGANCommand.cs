/*
 * Renders the handover command bytes as an array titled "Message content(hex)", with one two-digit
 * uppercase hex item per byte. A null HoCommand adds nothing, and the text helpers return fixed
 * values.
 */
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromGANCommand
    {
        /// <summary>
        /// Format IeHandoverFromGANCommand to display.
        /// Used by GA_Handover_Access_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromGANCommand ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : HoCommand
            string strHoCommand = String.Empty;
            // A null value adds no array at all, while an empty array gives a header with no
            // items.
            if (ie.HoCommand != null)
            {
                formatData.BeginArray("Message content(hex)", strHoCommand);
                foreach (byte val in ie.HoCommand)
                {
                    // The X2 format pads to two digits, so 10 becomes "0A" and 255 becomes "FF".
                    strHoCommand = String.Format("{0:X2}", val);
                    formatData.BeginArrayItem(strHoCommand);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeHandoverFromGANCommand to String format.
        /// Used by GA_Handover_Access_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromGANCommand ie)
        {
            // Always returns String.Empty without reading ie.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromGANCommand ie)
        {
            return "Handover From GAN Command";
        }
    }
}
