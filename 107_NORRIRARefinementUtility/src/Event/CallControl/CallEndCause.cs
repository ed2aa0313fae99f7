namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Cause of call end
    /// </summary>
    public enum CallEndCause
    {
        /// <summary>
        /// Unknown is value zero, the default for an unset field.
        /// </summary>
        Unknown,
        MsInitiatedRelease,
        NwInitiatedRelease,
        UserBusy,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        MobileNormal = 4,
        NetworkNormal = 5,
        NormalHangup = 6,
        ClientEnd = 7,
        NetworkEnd = 8,
        Busy = 9,
        Local = 10,
        Remote = 11,
        VoipUpRequestCancelledByUE = 12,
        VoipRequestCancelledByNetwork = 13,
        MoCancel = 14,
        MtCancel = 15,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Normal = 16,
    }
}
