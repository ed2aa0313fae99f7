using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeCellsToAddModCDMA2000"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsToAddModCDMA2000
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeCellsToAddModCDMA2000"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeCellsToAddModCDMA2000"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CellIndex", ie.cellIndex);
            formatData.BeginIE("physCellId", IePhysCellIdCDMA2000.GetValueText(ie.physCellId));
            IePhysCellIdCDMA2000.FormatIE(ie.physCellId, formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeCellsToAddModCDMA2000"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeCellsToAddModCDMA2000"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModCDMA2000 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModCDMA2000 ie)
        {
            return "CellsToAddModCDMA2000";
        }

        #endregion Methods
    }
}
