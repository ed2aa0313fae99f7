namespace NORRIRA.RouteDiary.Core
{
    /// <summary>
    /// Where the route diary server listens on this machine and where its client connects.
    /// </summary>
    public static class ServiceAddress
    {
        /// <summary>
        /// The base address of the server's host.
        /// </summary>
        public const string BaseAddress = "net.pipe://localhost/NORRIRA/RouteDiary";

        /// <summary>
        /// The endpoint of the <see cref="IRouteDiaryService"/> under the base address.
        /// </summary>
        public const string EndpointName = "RouteDiaryService";
    }
}
