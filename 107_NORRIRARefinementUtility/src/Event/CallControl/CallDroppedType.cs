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
        ReestablishmentFailure
    }
}
