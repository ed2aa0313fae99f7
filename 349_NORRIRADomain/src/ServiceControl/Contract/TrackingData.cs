namespace NORRIRA.Domain.ServiceControl.Contract
{
    /// <summary>
    /// Service control causes.
    /// </summary>
    public enum Cause
    {
        /// <summary>
        /// None is 0, the value of an unset Cause.
        /// </summary>
        None,
        Aborted,
        ValidationFailed,
        Loaded,
        StartPending,
        Started,
        Stopping,
        Succeeded,
        Failed,
        Progress,
        Unloaded,
        ScriptLoadStarted
    }
    /// <summary>
    /// Service control sender types.
    /// </summary>
    public enum SenderType
    {
        /// <summary>
        /// None is 0, so an unset sender reads as None.
        /// </summary>
        None,
        Activity,
        Workflow
    }
}
