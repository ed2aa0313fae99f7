using System;
using System.ComponentModel;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Defines the route recording configuration section.
    /// </summary>
    internal sealed class RouteRecordingConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "routeRecordingConfiguration";
        private const string SettingsUseFallbackRecordingBuffer = "useFallbackRecordingBuffer";
        private const string SettingsDefaultCacheTime = "cacheTime";
        private const string SettingsDefaultCacheSize = "cacheSize";

        /// <summary>
        /// Gets a value indicating whether the recording should use or not the fallback buffer.
        /// </summary>
        [ConfigurationProperty(SettingsUseFallbackRecordingBuffer, IsRequired = false, DefaultValue = false)]
        public bool UseFallbackRecordingBuffer
        {
            get { return (bool)this[SettingsUseFallbackRecordingBuffer]; }
            internal set { this[SettingsUseFallbackRecordingBuffer] = value; }
        }

        /// <summary>
        /// Gets the default cache time span in seconds.
        /// </summary>
        [ConfigurationProperty(SettingsDefaultCacheTime, IsRequired = false, DefaultValue = 15)]
        [Browsable(false)]
        public int DefaultCacheTime
        {
            get { return (int)this[SettingsDefaultCacheTime]; }
        }

        /// <summary>
        /// Gets the default cache timespan.
        /// </summary>
        public TimeSpan DefaultCacheTimeSpan
        {
            get { return TimeSpan.FromSeconds(DefaultCacheTime); }
        }

        /// <summary>
        /// Gets the default cache size.
        /// </summary>
        [ConfigurationProperty(SettingsDefaultCacheSize, IsRequired = false, DefaultValue = int.MaxValue)]
        public int DefaultCacheSize
        {
            get { return (int)this[SettingsDefaultCacheSize]; }
        }

        /// <summary>
        /// Creates the configuration section.
        /// </summary>
        public static RouteRecordingConfigurationSection CreateConfigurationSection()
        {
            using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
            {
                return (RouteRecordingConfigurationSection)configurationSource.GetSection(SectionName) ?? new RouteRecordingConfigurationSection();
            }
        }
    }
}
