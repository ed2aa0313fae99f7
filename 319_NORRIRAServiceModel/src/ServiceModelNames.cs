using System.Reflection;
using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceModel
{
    // Names the code of this part reads and that stood nowhere; written from their callers.

    /// <summary>
    /// Names of the properties a <see cref="ServiceInformation"/> keeps in its property collection.
    /// </summary>
    internal static class PropertyNames
    {
        internal const string IdentityPropertyName = "Identity";
        internal const string SessionIdentityPropertyName = "SessionIdentity";
        internal const string NamePropertyName = "Name";
        internal const string CompositeIdentityPropertyName = "CompositeIdentity";
        internal const string ActionPropertyName = "Action";
        internal const string ExecutionSummaryPropertyName = "ExecutionSummary";
        internal const string ProviderInstanceIdentityPropertyName = "ProviderInstanceIdentity";
        internal const string UtcTimePropertyName = "UtcTime";
    }

    /// <summary>
    /// Parameter names and messages of the argument errors this part throws.
    /// </summary>
    internal static class Errors
    {
        internal const string ArgumentInvalid = "value";
        internal const string PropertyArgumentInvalid = "The property is not valid.";
        internal const string StreamInvalid = "stream";
        internal const string StreamCannotWrite = "The stream cannot be written.";
        internal const string WriterInvalid = "writer";
        internal const string DataContractSurrogateArgumentInvalid = "dataContractSurrogate";
    }

    /// <summary>
    /// Names under which this part registers its types in the container.
    /// </summary>
    internal static class Names
    {
        internal const string SettingsStoreServiceName = "ServiceSettingsStore";
        internal const string SettingsModelUpgraderServiceName = ".SettingsModelUpgrader";
        internal const string LegacyToSettingsModelUpgraderServiceName = ".LegacyToSettingsModelUpgrader";
        internal const string DataContractSerializerServiceName = "NORRIRA.ServiceModel";
    }

    /// <summary>
    /// Resolves the surrogate types of this assembly for data contract serialization.
    /// </summary>
    public sealed class Resolver : SurrogateResolver
    {
        public Resolver()
            : base(Assembly.GetExecutingAssembly())
        {
        }
    }
}

namespace NORRIRA.ServiceModel.Settings
{
    /// <summary>
    /// Names of the settings a label manager keeps.
    /// </summary>
    internal static class LabelManagerConstants
    {
        // The settings indexer takes the property's own name (LabelManagerSettings.Labels, StaticLabels,
        // MostRecentlyUsed); other names threw SettingsPropertyNotFoundException (159's live label manager).
        internal const string Label = "Labels";
        internal const string StaticLabel = "StaticLabels";
        internal const string AutoSave = "AutoSave";
        internal const string MRUList = "MostRecentlyUsed";
        internal const string StaticAssigned = "StaticAssigned";
    }
}

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    internal static class ServiceSettingsConstants
    {
        internal const string ConfigFileExtension = "config";
    }
}
