namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Reason for call drop
    /// </summary>
    public enum CallDroppedType
    {
        /// <summary>
        /// Implicit values start at zero, so Unknown is the default value.
        /// </summary>
        Unknown,
        AbnormalNetwork,
        NoService,
        AbnormalRrcConnectionRelease,
        T313Expired,
        ReestablishmentFailure,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        MobileUnexpected = 6,
        Timer = 7,
        CcCause = 8,
        RrcCause = 9,
        IncompleteFromMobile = 10,
        RadioConnectionLost = 11,
    }
}
