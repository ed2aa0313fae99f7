namespace NORRIRA.Core.Instrumentation
{
    /// <summary>
    /// A provider of performance counters for one described instance.
    /// </summary>
    public interface IInstrumentationProvider
    {
        string InstanceDescription { get; set; }
    }
}
