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
        UserBusy
    }
}
