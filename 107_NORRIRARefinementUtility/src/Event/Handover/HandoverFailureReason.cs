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
        Layer2Failure
    }
}
