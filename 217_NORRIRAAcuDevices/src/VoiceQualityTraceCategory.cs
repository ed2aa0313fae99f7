using NORRIRA.Core.Trace;

namespace NORRIRA.VoiceQuality.Trace
{
    /// <summary>
    /// The trace categories of the voice quality devices (AcuR2Helper traces under AcuDevice), written from their
    /// callers; they trace under 240's <see cref="TraceCategory.VoiceQuality"/>.
    /// </summary>
    internal static class VoiceQualityTraceCategory
    {
        internal const TraceCategory AcuDevice = TraceCategory.VoiceQuality;
    }
}
