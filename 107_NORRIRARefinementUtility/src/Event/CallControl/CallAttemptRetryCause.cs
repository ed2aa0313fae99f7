namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Reasons for retrying a call
    /// </summary>
    public enum CallAttemptRetryCause
    {
        /// <summary>
        /// Missing immediate assignment
        /// </summary>
        MissingImmediateAssignment = 0,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        NetworkFailure = 1,
    }
}
