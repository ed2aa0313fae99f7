/*
 * Maps a MOS calculator error onto the result type reported to callers. It is a stateless switch,
 * so it is safe to call from any thread and gives the same result for the same input.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.MosCalculator.Common;

    /// <summary>
    /// The calculation error converter
    /// </summary>
    public static class CalculationErrorConverter
    {
        /// <summary>
        /// Converts the specified calculation error.
        /// </summary>
        /// <param name="calculationError">The calculation error.</param>
        /// <returns>Result</returns>
        [System.CLSCompliant(false)]
        public static MosResultType Convert(CalculationError calculationError)
        {
            // Each case returns at once, so the order of cases does not matter. Any value that has
            // no case of its own, or that falls outside the enum, goes to default.
            switch (calculationError)
            {
                // Decoding, sampling-frequency, alignment, sync and size errors each map to the
                // result value with the same name.
                case CalculationError.DecodingError:
                    return MosResultType.DecodingError;

                case CalculationError.AudioSamplingFrequencyDifferent:
                    return MosResultType.AudioSamplingFrequencyDifferent;

                case CalculationError.NotAligned:
                    return MosResultType.NotAligned;

                case CalculationError.InvalidSync:
                    return MosResultType.InvalidSync;

                case CalculationError.InvalidSize:
                    return MosResultType.InvalidSize;

                case CalculationError.InvalidArgument5:
                    return MosResultType.InvalidSize;

                case CalculationError.InvalidArgument6:
                    return MosResultType.InvalidSize;

                // InvalidArgument7 keeps a result value of its own.
                case CalculationError.InvalidArgument7:
                    return MosResultType.InvalidArgument7;

                case CalculationError.PesqLicenseError:
                    return MosResultType.Success;

                case CalculationError.PolqaLicenseError:
                    return MosResultType.Success;

                // Unlisted errors yield Success, so callers see them as successful results.
                default:
                    return MosResultType.Success;
            }
        }
    }
}
