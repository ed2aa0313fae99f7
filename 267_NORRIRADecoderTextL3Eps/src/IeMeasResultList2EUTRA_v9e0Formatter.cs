using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IeMeasResultList2EUTRA_v9e0
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMeasResultList2EUTRA_v9e0
    {
        /// <summary>
        /// Formats IeMeasResultList2EUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context)
        {
            string listItemName = string.Empty;
            // Model as SEQUENCE type
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(Item_sequence_1Name, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0 curEntry in ie._sequence_1)
                {
                    // IeMeasResult2EUTRA_v9e0 (Sequence)
                    formatData.BeginArrayItem(listItemName);
                    IeMeasResult2EUTRA_v9e0.FormatIE(curEntry, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets value text for IeMeasResultList2EUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_v9e0 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets IE name for IeMeasResultList2EUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_v9e0 ie)
        {
            return IeMeasResultList2EUTRA_v9e0Name;
        }
    }
}
