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
        ScriptLoadStarted,
        // A script's unregistration has completed (route diary server), and the name it gives a succeeded script.
        CompleteUnregistration,
        // Names the service control tracker gives workflow and activity events.
        Create,
        Complete,
        Terminate,
        Ok = Succeeded,
        Abort = Aborted,
        Start = Started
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
        Workflow,
        // A service or addition run by a script (service control tracker).
        Process
    }
}
