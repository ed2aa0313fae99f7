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
        MissingImmediateAssignment = 0
    }
}
