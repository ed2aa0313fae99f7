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
        FileOpenFailed,
        /// <summary>
        /// Allmänt fel i MOS-beräkningen
        /// </summary>
        MosCalculatorGeneralError,
        /// <summary>
        /// Inspelningen är för tyst för POLQA
        /// </summary>
        PolqaRecordingToSilent,
        /// <summary>
        /// Inspelningen är kortare än referensen och förvakten
        /// </summary>
        PolqaAudioMismatch,
        /// <summary>
        /// POLQA-beräkningen misslyckades
        /// </summary>
        PolqaCalculationError,
        /// <summary>
        /// Referensfilen har mer ljud än inspelningen
        /// </summary>
        PolqaReferenceLongerThanDegraded,
        /// <summary>
        /// Inspelningen har mer ljud än referensfilen
        /// </summary>
        PolqaDegradedLongerThanReference,
        /// <summary>
        /// Inspelningen kunde inte läsas
        /// </summary>
        DegradedFileLoadError,
        /// <summary>
        /// Referens och inspelning har olika samplingsfrekvens
        /// </summary>
        ReferenceAndDegradedRecordingHasDifferentSampleRate,
        /// <summary>
        /// Inspelningen är tyst
        /// </summary>
        SilentRecording,
        /// <summary>
        /// Inspelningen är för kort
        /// </summary>
        DegradedAudioTooShort,
        /// <summary>
        /// Fel i algoritmens insticksmodul
        /// </summary>
        AlgorithmPluginError,
        /// <summary>
        /// Signalen är förskjuten
        /// </summary>
        ShiftedSignalError,
        /// <summary>
        /// Inspelningen börjar för tidigt
        /// </summary>
        RecordingStartsTooEarly,
        /// <summary>
        /// Inspelningen slutar för sent
        /// </summary>
        RecordingEndsTooLate,
        /// <summary>
        /// Ljudfilen har för hög tyst andel
        /// </summary>
        TooMuchSilence,
        /// <summary>
        /// Mos är inte korrekt
        /// </summary>
        InvalidMosValue,

        // Errors the quality measurement equipment (190) handles that stand nowhere else.
        DecodingError,
        AudioSamplingFrequencyDifferent,
        NotAligned,
        InvalidSync,
        InvalidSize,
        InvalidArgument5,
        InvalidArgument6,
        InvalidArgument7,
        PesqLicenseError,
        PolqaLicenseError,
        OutOfRange,
        LowSignalLevel,

        // Other names 190 uses.
        None = NoError,
        UnknownError = UndefinedCalculationError,
        // The names the VoIP data services (176) use, and the results of theirs that stand nowhere else (values of their own; guesses).
        Ok = NoError,
        Unknown = UndefinedCalculationError,
        Skipped = LowSignalLevel + 1,
        HandshakeTerminated,
        HandshakeOngoing,
        NotEnoughDataRead,
        // The on-device driver's (036) names for the values above (guesses from the names).
        NoResult = MosCalculatorGeneralError,
        SilentFile = SilentRecording
    }
}
