/*
 * Turns MosResultType values into short display names.
 */
namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    public static class MosResultTypeExtension
    {
        public static string StringValue(this MosResultType type)
        {
            switch (type)
            {
                // The display names are not always the member names: HighSilencePercentage
                // shortens to "HighSilence" and Ok becomes "OK".
                case MosResultType.HighSilencePercentage:
                    return "HighSilence";
                case MosResultType.Ok:
                    return "OK";
                case MosResultType.Silence:
                    return "Silence";
                case MosResultType.Timeout:
                    return "Timeout";
                case MosResultType.CalculationFailure:
                    return "CalculationFailure";
                case MosResultType.TooLongNegativeDelay:
                    return "TooLongNegativeDelay";
                case MosResultType.NoLicense:
                    return "NoLicense";
                case MosResultType.TooLongPositiveDelay:
                    return "TooLongPositiveDelay";
                // Any unlisted value, such as MosResultType.Invalid, gives "unknown".
                default:
                    return "unknown";
            }
        }
    }
}
