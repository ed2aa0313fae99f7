namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Value for data link failure event
    /// </summary>
    public enum DatalinkFailureValue
    {
        /// <summary>
        /// There is no unknown member; N200Timeout is zero and thus the default value.
        /// </summary>
        N200Timeout,
        SequenceError,
        UnsolicitedDmResponse,
        UnsolicitedUaResponse,
        UnsolicitedRrResponse,
        UnsolicitedRejectResponse,
        ContentionResolutionError,
        RejectFrameReceived,
        RejectFrameSent
    }
}
