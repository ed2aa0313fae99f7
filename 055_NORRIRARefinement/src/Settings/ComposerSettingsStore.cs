/*
 * Settings store type for composer settings. All of its behaviour comes from SettingsModelStore,
 * and the attribute names SettingsModelStoreProvider as its provider.
 */
namespace NORRIRA.Refinement.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;

    using NORRIRA.Configuration.Settings;

    [Serializable]
    [SettingsProvider(typeof(SettingsModelStoreProvider))]
    public class ComposerSettingsStore : SettingsModelStore
    {
        public const string StoreName = "ComposerSettingsStore";

        public ComposerSettingsStore()
        {
        }

        /// <summary>
        /// Deserialization constructor that forwards to the base.
        /// </summary>
        protected ComposerSettingsStore(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
