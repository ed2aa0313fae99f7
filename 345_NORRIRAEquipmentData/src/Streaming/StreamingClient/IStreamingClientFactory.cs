/*
 * Creates streaming players, Flash or core, each given a tracer, and a Mumca wrapper.
 */
using Mumca;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public interface IStreamingClientFactory
    {
        IMumcaWrapper CreateMumcaWrapper();

        IStreamingClient CreateFlashPlayer(ITracer tracer);

        IStreamingClient CreateCorePlayer(ITracer tracer);
    }
}
