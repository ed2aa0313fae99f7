using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
    /// <summary>
    /// Auto-generated method to convert this message to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreqParameter {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IeNonUsedFreqParameter.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter ie, FormatData formatData,
            TextDecoderContext context) {
            formatData.BeginIE("nonUsedFreqThreshold", IeThreshold.GetValueText(ie.nonUsedFreqThreshold));
            IeThreshold.FormatIE(ie.nonUsedFreqThreshold, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("nonUsedFreqW", IeW.GetValueText(ie.nonUsedFreqW));
            IeW.FormatIE(ie.nonUsedFreqW, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IeNonUsedFreqParameter"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IeNonUsedFreqParameter"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter ie) {
            return "NonUsedFreqParameter";
        }
    }
}
