using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeQ_Hyst_S class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hyst_S
    {
        /// <summary>
        /// Format an instance of the IeQ_Hyst_S class.
        /// </summary>
        /// <param name="ie">Reference to the original IeQ_Hyst_S object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQ_Hyst_S ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeQ_Hyst_S class.
        /// </summary>
        /// <param name="ie">Reference to the original IeQ_Hyst_S object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQ_Hyst_S ie)
        {
			string valueText = string.Empty;
			valueText = string.Format("{0} dB", ie.Q_Hyst_S * 2);
			return valueText;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeQ_Hyst_S object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQ_Hyst_S ie)
        {
            return "Q_Hyst_S";
        }
    }
}
