// The texts that the part reads as Resources.X, Properties.Resources.X, SR.X, Texts.X and NodeConstants.X, and the
// node identity document NI: the part's resources stood nowhere, so the texts are written from their names and the
// arguments their callers format into them (guesses, all of them).
using System.Xml;

namespace NORRIRA.Route.RealTime
{
    internal static class Resources
    {
        internal static string EnterLock { get { return "Entering the writer manager's lock."; } }
        internal static string ExitLock { get { return "Leaving the writer manager's lock."; } }
        // {0} the writer's identity, {1} the route file.
        internal static string RouteCreated { get { return "Route writer {0} created for {1}."; } }
        // {0} the writer's identity.
        internal static string WriterRemoved { get { return "Route writer {0} removed."; } }
        // {0} the writer's identity.
        internal static string RouteRemoved { get { return "Route {0} removed from the ongoing recordings."; } }
        // {0} the error.
        internal static string JoinFailed { get { return "The ongoing recording could not be removed: {0}"; } }
        // {0} the error.
        internal static string EncryptCertificateLoadingFailed { get { return "The encryption certificate could not be loaded: {0}"; } }
        internal static string InstanceMissingInList { get { return "No route writer has this identity."; } }
        internal static string IdentityMissingInList { get { return "No route has this identity."; } }
        internal static string ArgumentNull { get { return "An argument of the writer manager is null."; } }
        internal static string ContainerMightBeNull { get { return "The writer manager was given no container."; } }
        internal static string PositionParserFailedWriteFile { get { return "The waypoints could not be written."; } }
    }

    internal static class SR
    {
        internal const string ErrExpectedRequirementFaild = "container";
        // {0} the error.
        internal const string SocketStateChanged = "The system information could not be read: {0}";
    }

    /// <summary>
    /// The place holders of the recording file name template, and the names they stand for where no site, operator
    /// or workspace is known.
    /// </summary>
    internal static class Texts
    {
        internal const string FILE_TEMPLATE_SITE = "<Site>";
        internal const string FILE_TEMPLATE_OPERATOR = "<Operator>";
        internal const string FILE_TEMPLATE_WORKSPACE = "<Workspace>";
        internal const string KEY_DEFAULT_SITE = "Site";
        internal const string DEFAULT_OPERATOR_USERNAME = "Operator";
        internal const string KEY_DEFAULT_WORKSPACE = "Workspace";
    }

    internal static class NodeConstants
    {
        internal const string XmlVersion = "1.0";
        internal const string XmlEncoding = "utf-8";
    }

    /// <summary>
    /// The document of the node's identities that the system information copies into a route; none is set here.
    /// </summary>
    internal sealed class NI
    {
        private static readonly NI instance = new NI();

        internal static NI Instance
        {
            get { return instance; }
        }

        internal XmlDocument Content { get; set; }
    }
}

namespace NORRIRA.Route.RealTime.Properties
{
    internal static class Resources
    {
        internal static string PlannedWaypointGroupName { get { return "Planned route"; } }
        internal static string WaitForRouteToBeClosedTraceMessage { get { return "Waiting for the route to be closed."; } }
        internal static string RouteClosedTraceMessage { get { return "The route is closed."; } }
        // {0} the error.
        internal static string ExceptionDuringCloseTraceMessage { get { return "Exception while closing the route: {0}"; } }
    }
}

namespace NORRIRA.Route.RealTime.Position
{
    /// <summary>
    /// The content types of the waypoint parts, as 063's waypoint set reads them: GPX documents, and pixel waypoints.
    /// </summary>
    internal static class Serializer
    {
        internal const string CONTENT_TYPE = "application/xml";
    }

    internal static class ContentSerializer
    {
        internal const string CONTENT_TYPE = "application/json";
    }
}
