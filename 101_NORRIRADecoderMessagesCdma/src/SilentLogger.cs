namespace NORRIRA.Core.Diagnostics
{
    /// <summary>
    /// Logs a decoding fault to the trace listeners without interrupting the decoding.
    /// </summary>
    internal static class SilentLogger
    {
        internal static void LogError(string message)
        {
            System.Diagnostics.Trace.TraceError(message);
        }
    }
}
