using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeFDD class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTPC_StepSizeFDD
    {
        /// <summary>
        /// Format an instance of the IeTPC_StepSizeFDD class.
        /// </summary>
        /// <param name="ie">Reference to the original IeTPC_StepSizeFDD object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeFDD ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeTPC_StepSizeFDD class.
        /// </summary>
        /// <param name="ie">Reference to the original IeTPC_StepSizeFDD object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeFDD ie)
        {
			string valueText = string.Empty;
			valueText = string.Format("{0} dB (Raw value: {1})", ie.TPC_StepSizeFDD + 1, ie.TPC_StepSizeFDD);
			return valueText;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeTPC_StepSizeFDD object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeFDD ie)
        {
            return "TPC_StepSizeFDD";
        }
    }
}
