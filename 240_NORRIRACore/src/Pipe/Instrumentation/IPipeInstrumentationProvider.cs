namespace NORRIRA.Core.Pipe.Instrumentation
{
    using NORRIRA.Core.Instrumentation;

    /// <summary>
    /// Counts what passes through a pipe.
    /// </summary>
    public interface IPipeInstrumentationProvider : IInstrumentationProvider
    {
        void FirePipeReadEvent(int itemsRead, int bytesRead, int queueLength);

        void FirePipeWrittenEvent(int itemsWritten, int bytesWritten, int queueLength);
    }
}
