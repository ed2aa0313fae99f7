using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The service identities and streaming source labels that the streaming and trace route executers name (the class
    /// stood nowhere; written from its callers). Guess: a label is the source identifier that the configured TCP
    /// streaming URL patterns (DataServicesConfiguration.TcpStreamingUrlPattern, "regex|label" lines) give.
    /// </summary>
    internal static class NORRIRAIdentifiers
    {
        internal const string YOUTUBE_SERVICE_LABEL = "Youtube";

        internal const string FLASH_SERVICE_LABEL = "Flash";

        internal const string CORE_SERVICE_LABEL = "Core";

        internal const ServiceIdentity STREAMING_SERVICE_IDENTITY = ServiceIdentity.Streaming;

        internal const ServiceIdentity TRACE_ROUTE_SERVICE_IDENTITY = ServiceIdentity.TraceRoute;
    }
}
