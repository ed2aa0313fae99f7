using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

// Names and texts that the part's files read and that stood nowhere, written from their names and callers.

namespace NORRIRA.Route
{
    /// <summary>
    /// The names under which a service provider's properties are kept in its route part. The route writer (054)
    /// sets the label as "Label" and the type as "ProviderType", and the channels keep "InstanceIdentity", so the
    /// same names are read here; the others follow 117's PropertyLabels (ServiceInformationCount is a guess).
    /// </summary>
    public static class PackageProperties
    {
        public const string IdentifierProperty = PropertyLabels.InstanceIdentity;

        public const string IdentifierLabelProperty = PropertyLabels.Label;

        public const string ParentIdentifierProperty = PropertyLabels.Parent;

        public const string DetachTime = PropertyLabels.DetachTime;

        public const string ServiceInformationCountProperty = "ServiceInformationCount";
    }

    /// <summary>
    /// The names of a service provider's schema properties (117's PropertyLabels).
    /// </summary>
    public static class SchemaProperties
    {
        public const string ModelIdentity = PropertyLabels.ModelIdentity;

        public const string FamilyIdentity = PropertyLabels.FamilyIdentity;

        public const string RecurringIdentity = PropertyLabels.RecurringIdentity;

        public const string ServiceProviderType = PropertyLabels.ProviderType;
    }

    internal static class ExceptionStrings
    {
        internal const string ArgumentNull = "value";

        internal const string ContentIdentityEmpty = "The identity of the route content must not be empty.";
    }

    /// <summary>
    /// The route manager's messages, looked up by key.
    /// </summary>
    internal static class ConfigsManager
    {
        private static readonly Dictionary<string, string> Entries = new Dictionary<string, string>
        {
            { "RM_OPEN_FILE_NOT_FOUND", "The route file {0} was not found or is not a supported route file." },
            { "RM_OPEN_UNEXPECTED", "The route could not be opened: {0}" },
            { "RM_OPEN_FILE_ALREADY_OPEN", "The route file is already open." },
            { "RM_OPEN_OTHER_ERROR", "The route could not be opened." },
            { "RM_OPEN_FAIL", "The route file {0} could not be opened." },
            { "RM_NO_ROUTE_FILE", "No kind of route is registered to open {0}." },
        };

        internal static string GetEntry(string key)
        {
            string entry;
            return Entries.TryGetValue(key, out entry) ? entry : key;
        }
    }

    /// <summary>
    /// The route manager's trace category (cast to a <see cref="TraceCategory"/>).
    /// </summary>
    internal enum CustomTraceCategory
    {
        RouteManager = TraceCategory.Route,
    }

    internal static class ServicesTraceCategories
    {
        internal const TraceCategory Services = TraceCategory.DataServices;
    }

    internal static class NorriraTraceCategory
    {
        internal const TraceCategory Data = TraceCategory.Data;
    }
}

namespace NORRIRA.Route.Utilities
{
    internal static class MessageConstants
    {
        /// <summary>
        /// Separates a new line of a route's description from the earlier ones.
        /// </summary>
        internal const string NewRealtimeLineInMessageDescription = "\r\n";
    }
}

namespace NORRIRA.Route.Maps
{
    internal static class Strings
    {
        internal const string File_Not_Found = "The map file was not found in the route.";

        internal const string StoreMustNotNull = "store";
    }

    internal static class Resource
    {
        internal const string Argument_Null_DirectoryMustNotNull = "directory";
    }
}
