using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeCellIndex"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIndex
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeCellIndex"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeCellIndex"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellIndex ie, FormatData formatData, TextDecoderContext context)
        {
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeCellIndex"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeCellIndex"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellIndex ie)
        {
            var value = string.Format("{0}", ie.CellIndex);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellIndex ie)
        {
            return "CellIndex";
        }

        #endregion Methods
    }
}
