using NORRIRA.Core.Trace;

namespace NORRIRA.Windows.Pinpoint.Common
{
    /// <summary>
    /// Shared names of the part, written from their callers (IndoorDataIoService): the trace category of the
    /// Pinpoint main traces (guess: the Pinpoint category).
    /// </summary>
    internal static class Constants
    {
        internal const TraceCategory PinpointMainTrace = TraceCategory.Pinpoint;
    }
}
