using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatter extension methods for <see cref="IeBlackCellsToAddMod"/> structures.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlackCellsToAddMod
    {
        #region Methods

        /// <summary>
        /// Format a <see cref="IeBlackCellsToAddMod"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeBlackCellsToAddMod"/> value.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance providing context.</param>
        /// <param name="context">A <see cref="TextDecoderContext"/> value providing context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CellIndex", ie.cellIndex);
            formatData.BeginIE("physCellIdRange", IePhysCellIdRange.GetValueText(ie.physCellIdRange));
            IePhysCellIdRange.FormatIE(ie.physCellIdRange, formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Gets a textual representation of the value of a <see cref="IeBlackCellsToAddMod"/> value.
        /// </summary>
        /// <param name="ie">An <see cref="IeBlackCellsToAddMod"/> value.</param>
        /// <returns>A <see cref="System.String"/> value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBlackCellsToAddMod ie)
        {
            return "BlackCellsToAddMod";
        }

        #endregion Methods
    }
}
