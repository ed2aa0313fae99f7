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
        PolqaSuperWideband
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
        ManagerError = 4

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
        Audio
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
