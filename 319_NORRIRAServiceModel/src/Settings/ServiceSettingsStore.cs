/*
 * A named settings model store that is loaded and saved through SettingsModelStoreProvider; beyond
 * its base type, it adds only its store name and constructors.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration.Settings;

namespace NORRIRA.ServiceModel.Settings
{
    [Serializable]
    [SettingsProvider(typeof(SettingsModelStoreProvider))]
    public class ServiceSettingsStore : SettingsModelStore
    {
        public const string StoreName = nameof(ServiceSettingsStore);

        public ServiceSettingsStore() : base() { }

        protected ServiceSettingsStore(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
