/*
 * Maps a MosAlgorithm value to the MosAlgorithmType that CallGeneratorDtmf uses in its code-table
 * key.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    using NORRIRA.Business;
    using NORRIRA.MosCalculator.Common;

    /// <summary>
    /// The MOS algorithm converter.
    /// </summary>
    public static class MosAlgorithmConverter
    {
        #region Public Methods

        /// <summary>
        /// The convert.
        /// </summary>
        /// <param name="mosAlgorithm">
        /// The mos algorithm.
        /// </param>
        /// <returns>
        /// The convert.
        /// </returns>
        [CLSCompliant(false)]
        public static MosAlgorithmType Convert(MosAlgorithm mosAlgorithm)
        {
            switch (mosAlgorithm)
            {
                case MosAlgorithm.PerqualED:
                    return MosAlgorithmType.PerqualED;

                // This is the one value whose target name differs: PerqualPowerSegCorrelation
                // becomes PerqualPowerSegPrior.
                case MosAlgorithm.PerqualPowerSegCorrelation:
                    return MosAlgorithmType.PerqualPowerSegPrior;

                case MosAlgorithm.PerqualBGSegV2:
                    return MosAlgorithmType.PerqualBGSegV2;

                case MosAlgorithm.PerqualBGSegV3:
                    return MosAlgorithmType.PerqualBGSegV3;

                // Any other value, including an undefined enum number, falls back to PerqualED
                // rather than throwing.
                default:
                    return MosAlgorithmType.PerqualED;
            }
        }
        #endregion
    }
}
