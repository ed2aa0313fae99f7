using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeMeasResultList2CDMA2000_r9"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultList2CDMA2000_r9
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeMeasResultList2CDMA2000_r9"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeMeasResultList2CDMA2000_r9"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2CDMA2000_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                var itemName = string.Empty;
                foreach (var element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    IeMeasResult2CDMA2000_r9.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeMeasResultList2CDMA2000_r9"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeMeasResultList2CDMA2000_r9"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2CDMA2000_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2CDMA2000_r9 ie)
        {
            return "MeasResultList2CDMA2000_r9";
        }

        #endregion Methods
    }
}
