namespace NORRIRA.MosCalculator.Common
{
    public enum CalculationError
    {
        /// <summary>
        /// Nu finns något fel
        /// </summary>
        NoError,
        /// <summary>
        /// Negativ cross-correlation fördröjning
        /// </summary>
        TooLongNegativeDelay,
        /// <summary>
        /// Positiv cross-correlation fördröjning
        /// </summary>
        TooLongPositiveDelay,
        /// <summary>
        /// Ljudfil har för hög tyst andel
        /// </summary>
        HighSilencePercentage,
        /// <summary>
        /// Mos är inte korrekt
        /// </summary>
        IsNaN,
        /// <summary>
        /// Okänt fel
        /// </summary>
        UndefinedCalculationError,
        /// <summary>
        /// Internt fel
        /// </summary>
        ExceptionError,
        /// <summary>
        /// Referensfilen hade komplett tystnad
        /// </summary>
        CompleteSilence,
        /// <summary>
        /// Samplingsfrekvenser kunde inte anpassas
        /// </summary>
        SampleRatesNotCompatable,
        /// <summary>
        /// Ljudfilens längd är inte som förväntat
        /// </summary>
        FileLengthNotAsExpected,
        /// <summary>
        /// Cross-correlation fördröjningen utanför tillåtet intervall
        /// </summary>
        CrudeDelayOutOfRange,
        /// <summary>
        /// Ljudfilen kunde inte öppnas
        /// </summary>
        FileOpenFailed
    }
}
