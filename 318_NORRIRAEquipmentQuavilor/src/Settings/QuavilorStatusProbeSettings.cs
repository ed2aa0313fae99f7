/*
 * Declares the Quavilor status probe settings, a serializable StatusProbeSettings subclass bound
 * to PersistentSettingsProvider that adds no members of its own.
 */
namespace NORRIRA.Equipment.Quavilor.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using Configuration;
    using ServiceModel.Settings;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class QuavilorStatusProbeSettings : StatusProbeSettings
    {
        public QuavilorStatusProbeSettings()
        { }

        /// <summary>
        /// Passes serialization data straight to the base, so all restored state comes from
        /// StatusProbeSettings.
        /// </summary>
        protected QuavilorStatusProbeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
