namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// A tracer that writes under its own category and context.
    /// </summary>
    public interface ITracer
    {
        void Write(string format, params object[] arguments);

        void Write(TraceEventType severity, string format, params object[] arguments);

        void Write(TraceCategory category, TraceEventType severity, string format, params object[] arguments);

        ITracer CreateDerivedTracer(TraceCategory newTraceCategory);

        string ServiceProviderLabel { get; set; }
    }
}
