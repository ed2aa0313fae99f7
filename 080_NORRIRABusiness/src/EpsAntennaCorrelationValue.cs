namespace NORRIRA.Business
{
    public enum EpsAntennaCorrelationValue
    {
        /// <summary>
        /// Ordered Low &lt; Medium &lt; High, so numeric comparison follows correlation level.
        /// </summary>
        Low = 0,
        Medium = 1,
        High = 2,
        // Names that information element part 270 uses (aliases; guesses).
        Uncorrelated = Low,
        OneCorrelated = Medium,
        FullyCorrelated = High,
        // Names 183 (HiSilicon refinement) gives these values.
        Unknown = 3,
        Correlated = FullyCorrelated,
    }
}
