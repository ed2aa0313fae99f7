namespace NORRIRA.InformationElement
{
    using System;

    /// <summary>
    /// Enum used for the RachResult.
    /// </summary>
    public enum EpsRachResultValue
    {
        /// <summary>
        /// Success - Attempt completed normally.
        /// </summary>
        Success = 0,

        /// <summary>
        /// Failure - No RAR received.
        /// </summary>
        FailureAtMsg2 = 1,

        /// <summary>
        /// Failure - Exceeded reception period (RaResponseWindow) before Contention Resolution.
        /// </summary>
        FailureAtMsg4TimerExpired = 2,

        /// <summary>
        /// Failure - Contention Resolution failed, RACH Abort.
        /// </summary>
        FailureAtMsg4ResolutionNotPassed = 3,

        /// <summary>
        /// Failure - Aborted, New procedure started and aborted this one.
        /// </summary>
        Aborted = 4,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RachSuccess = 5,
    }
}
