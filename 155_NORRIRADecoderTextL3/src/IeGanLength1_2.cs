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
    /// Display formatter for IeGanLength1_2. It shows a single Length field exactly as stored, with
    /// no lookup and no range check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanLength1_2
    {
        /// <summary>
        /// Format IeGanLength1_2 to display.
        /// Used by GPRS_GAN_RECDEV_SERVICE_CONTROLCHANNELINFORMATION_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanLength1_2 ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Length
            formatData.AddField("Length", ie.Length);
        }
        /// <summary>
        /// Convert the value of IeGanLength1_2 to String format.
        /// Used by GPRS_GAN_RECDEV_SERVICE_CONTROLCHANNELINFORMATION_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanLength1_2 ie)
        {
            // Always empty, so a section header built from this value shows only the name.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanLength1_2 ie)
        {
            // Used as the section title. The field inside the section is also labelled "Length".
            return "Length";
        }
    }
}
