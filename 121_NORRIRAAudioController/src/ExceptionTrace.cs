namespace NORRIRA.AudioController
{
    /// <summary>
    /// Trace messages of the device manager when it runs the player and recorder as external processes.
    /// </summary>
    internal static class ExceptionTrace
    {
        internal const string STARTRECORDPROCESS = "Starting the record process.";
        internal const string STARTPLAYPROCESS = "Starting the play process.";
        internal const string POLLPROCESSRUNNING = "Waiting for the process to exit.";
        internal const string PROCESSEXITED = "The process has exited.";
        internal const string PROCESSNOTEXITED = "The process has not exited after {0} seconds.";
    }
}
