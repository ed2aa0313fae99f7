using System;
using NORRIRA.Business;

namespace NORRIRA.MosCalculator.Common
{
    /// <summary>
    /// MOS algorithm 
    /// </summary>
    public enum MosAlgorithm
    {
        /// <summary>
        /// No algorithm
        /// </summary>
        None,
        /// <summary>
        /// PESQ mos algorithm
        /// </summary>
        Pesq,
        /// <summary>
        /// POLQA mos algorithm
        /// </summary>
        PolqaNarrowband,
        /// <summary>
        /// POLQA SWB mos algorithm
        /// </summary>
        PolqaSuperWideband,
        /// <summary>
        /// PESQ mos algorithm, the name the calculator pool uses (the same value as Pesq)
        /// </summary>
        PESQ = Pesq,
        /// <summary>
        /// POLQA mos algorithm, the name the calculator pool uses (the same value as PolqaSuperWideband)
        /// </summary>
        POLQA = PolqaSuperWideband,
        /// <summary>
        /// Narrow band, eSQ: POLQA in narrowband mode (the same value as PolqaNarrowband)
        /// </summary>
        Nesq = PolqaNarrowband,
        /// <summary>
        /// P.862.1 mos algorithm, calculated by the POLQA calculator
        /// </summary>
        P862_1 = 4,

        // Perqual algorithms the quality measurement equipment (190) converts.
        PerqualED = 5,
        PerqualPowerSegCorrelation = 6,
        PerqualBGSegV2 = 7,
        PerqualBGSegV3 = 8,

        // Other names 190 uses.
        ITU_T_P862_PESQ = Pesq,
        ITU_T_P862_PolqaNB = PolqaNarrowband,
        PolqaSuperWideBand = PolqaSuperWideband,
        // The MeltaFen agent's own audio quality score, which the VoIP data services (176) report (a value of its own; a guess).
        AudioQuality = 9,
        // The on-device driver's (036) names for the values above (guesses from the names).
        Polqa = PolqaSuperWideband
    }

    /// <summary>
    /// Error supplied by MosCalculator
    /// </summary>
    public enum MosCalculatorError
    {
        /// <summary>
        /// No error
        /// </summary>
        None = 0,
        /// <summary>
        /// Wavfile error, e.g sample rate, file size, time
        /// </summary>
        WavfileError = 1,
        /// <summary>
        /// Initialize error
        /// </summary>
        InitializeError = 3,
        /// <summary>
        /// Error with host process or bus manager
        /// </summary>
        ManagerError = 4,
        /// <summary>
        /// The POLQA calculator could not read the reference file
        /// </summary>
        PolqaMosCalculatorReferenceFileDoesNotExist = 5,
        /// <summary>
        /// The PESQ calculator could not read the reference file
        /// </summary>
        PesqReferenceLoadError = 6,
        /// <summary>
        /// The PESQ algorithm could not process the reference file
        /// </summary>
        PesqProcessReferenceError = 7

    }

    /// <summary>
    /// Syncmethod to be used by pesq
    /// </summary>
    public enum SyncMethod
    {
        /// <summary>
        /// Not applicable
        /// </summary>
        Unknown,
        /// <summary>
        /// Validated by time
        /// </summary>
        Time,
        /// <summary>
        /// Validated by audio
        /// </summary>
        Audio,
        /// <summary>
        /// Synchronized by the POLQA transposition search
        /// </summary>
        TranspositionSearch,
        /// <summary>
        /// Synchronized by sound
        /// </summary>
        Sound_Sync,

        // Methods the quality measurement equipment (190) names.
        Manual,
        Harmonic
    }

    public interface IMosCalculator : IDisposable
    {
        /// <summary>
        /// Occurs when the calculator has completed one set of a speechfiles calculation.
        /// </summary>
        event EventHandler<CalculationCompletedEventArgs> CalculationCompleted;

        /// <summary>
        /// Initializes the instance with the reference file given.
        /// </summary>
        /// <param name="referenceFile">The absolute path of reference file.</param>
        /// <returns>True if Initialize was successfull, false otherwise.</returns>
        bool Initialize(string referenceFile);

        /// <summary>
        /// Start a MOS calculation. Does not (can not) wait for completion.
        /// </summary>
        /// <param name="degradedFile">The absolute path of the degraded file.</param>
        /// <param name="preguard">Milliseconds of spare time in start of degraded file</param>
        /// <param name="callDirection">Callback to parent with reference and degraded (used after mosutil finished)</param>
        /// <param name="syncMethod">Time or Audio syncmethod (used after mosutil finished)</param>
        /// <returns>True if calculation started, false otherwise.</returns>
        bool StartAsync(string degradedFile, int preguard, CallDirection callDirection = CallDirection.Unknown, SyncMethod syncMethod = SyncMethod.Unknown);

        /// <summary>
        /// Gets whether the instance is running a calculation at the moment.
        /// </summary>
        /// <value>True if a calculation is running, false otherwise.</value>
        bool IsBusy { get; }

        /// <summary>
        /// Gets the mos algorithm.
        /// </summary>
        /// <value>The mos algorithm.</value>
        MosAlgorithm MosAlgorithm { get; }

        /// <summary>
        /// Gets the absolute file path of the reference file.
        /// </summary>
        /// <value>The reference file.</value>
        string ReferenceFile { get; }

        /// <summary>
        /// Gets last error supplied by MosCalculator
        /// </summary>
        MosCalculatorError LastError { get; }
    }
}
