namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Value for failure cause with protocol error event
    /// </summary>
    public enum FailureCauseWithProtErrValue
    {
        /// <summary>
        /// Values are implicit from zero, so inserting a member shifts every later numeric value.
        /// </summary>
        UnknownFailureCause,
        ConfigurationUnsupported,
        PhysicalChannelFailure,
        IncompatibleSimultaneousReconfiguration,
        CompressedModeRuntimeError,
        ProtocolError,
        CellUpdateOccurred,
        InvalidConfiguration,
        ConfigurationIncomplete,
        UnsupportedMeasurement,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Undefined = 10,
        ResponseNotReceivedWithinSpecifiedPeriod = 11,
    }
}
