/*
 * Creates the streaming clients: a MUMCA wrapper, or a Flash or core player client built with the
 * given tracer. Each call returns a new instance.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    using NORRIRA.Core.Trace;
    using Mumca;
    using NORRIRA.Equipment.Data.Streaming.StreamingClient.Flash;

    public class StreamingClientFactory : IStreamingClientFactory
    {
        public IMumcaWrapper CreateMumcaWrapper()
        {
            return new MumcaWrapper();
        }

        public IStreamingClient CreateFlashPlayer(ITracer tracer)
        {
            return new FlashPlayerClient(tracer);
        }

        public IStreamingClient CreateCorePlayer(ITracer tracer)
        {
            return new CorePlayerClient(tracer);
        }
    }
}
