using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeBSICReported class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBSICReported
    {
        /// <summary>
        /// Format an instance of the IeBSICReported class.
        /// </summary>
        /// <param name="ie">Reference to the original IeBSICReported object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBSICReported ie, FormatData formatData, TextDecoderContext context)
        {
			string choiceText = string.Empty;
			if(ie._choice_2 == 0 )
			{
				choiceText = "verifiedBSIC";
			}
			else if(ie._choice_2 == 1 )
			{
				choiceText = "nonVerifiedBSIC";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}
            formatData.AddField("BSICReported", choiceText);
			if(ie.OptionalverifiedBSIC_1 != null)
			{
				formatData.AddField("Inter-RAT cell id", ie.OptionalverifiedBSIC_1.verifiedBSIC);
			}
			if(ie.OptionalnonVerifiedBSIC_2 != null)
			{
				formatData.AddField("BCCH-ARFCN", ie.OptionalnonVerifiedBSIC_2.nonVerifiedBSIC);
			}
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeBSICReported class.
        /// </summary>
        /// <param name="ie">Reference to the original IeBSICReported object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBSICReported ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeBSICReported object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBSICReported ie)
        {
            return "BSICReported";
        }
    }
}
