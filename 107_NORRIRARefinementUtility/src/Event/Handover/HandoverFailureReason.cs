namespace NORRIRA.Refinement.Utility.Event.Handover
{
    /// <summary>
    /// Reason for failure
    /// </summary>
    public enum HandoverFailureReason
    {
        /// <summary>
        /// Unknown is value zero, so an unset reason reads as Unknown.
        /// </summary>
        Unknown,
        TimerT309Expiry,
        TimerTu3920Expiry,
        TimerTu3904Expiry,
        RegistrationRejected,
        Layer2Failure,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Timeout = 6,
        FailureInIntersystemTarget = 7,
        RoveInTimeout = 8,
        MscReject = 9,
    }
}
