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
    public static class IeDataBitAssistanceSgnList {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IeDataBitAssistanceSgnList.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSgnList ie, FormatData formatData,
            TextDecoderContext context) {
            string sequence_1_item = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("DataBitAssistanceSgnList", string.Empty);
                foreach (var item in ie._sequence_1) {
                    formatData.BeginArrayItem(sequence_1_item);
                    IeDataBitAssistance.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IeDataBitAssistanceSgnList"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSgnList ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IeDataBitAssistanceSgnList"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSgnList ie) {
            return "DataBitAssistanceSgnList";
        }
    }
}
