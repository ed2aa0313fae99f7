namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    /// <summary>
    /// The trace and error texts that RouteSearchProvider reads as Resources.X. Written from the names.
    /// </summary>
    internal static class Resources
    {
        internal static string RouteSearchProviderAnalysisFailed { get { return "The route search found no search parameters for {0}."; } }

        internal static string RouteOpenTimeOut { get { return "Reading the route {0} timed out."; } }

        internal static string FailedToOpenRoute { get { return "Failed to open the route {0}."; } }

        internal static string NoRouteReaderRegistered { get { return "No route reader is registered."; } }

        internal static string RouteSearchProviderSearchError { get { return "The route search failed: {0}"; } }
    }
}
