namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Value for eVDO session failure
    /// </summary>
    public enum EvdoSessionFailureValue
    {
        /// <summary>
        /// ReceivedUatiAssignment is zero, so an unset value reads as this one.
        /// </summary>
        ReceivedUatiAssignment,
        NoUatiAssignment
    }
}
