/*
 * Exposes three user-scoped settings through one shared instance: a path, a background-mode flag
 * and a copy path. Each value is stored in the base class indexer under a constant key. The
 * SettingsProvider attribute routes loading and saving to PersistentSettingsProvider. Both
 * constructors are private, so other code reaches the settings through Instance, while the
 * serialization constructor hands its data to the base class.
 */
namespace NORRIRA.RouteFinder.Common.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.RouteFinder.Common.Events;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public sealed class RouteFinderConfigurationSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Keys for the base indexer. Each key equals the name of the property that uses it.
        /// </summary>
        private const string PathPropertyName = "Path";

        private const string BackgroundModePropertyName = "BackgroundMode";

        private const string CopyPathPropertyName = "CopyPath";

        /// <summary>
        /// Singleton <see cref="RouteFinderConfigurationSettings"/> instance.
        /// </summary>
        private static readonly RouteFinderConfigurationSettings InternalInstance = new RouteFinderConfigurationSettings();

        /// <summary>
        /// Gets singleton <see cref="RouteFinderConfigurationSettings"/> instance.
        /// </summary>
        public static RouteFinderConfigurationSettings Instance
        {
            get
            {
                return InternalInstance;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public string Path
        {
            get
            {
                // The cast to string lets a null stored value pass through, unlike the bool cast
                // below.
                return (string)this[PathPropertyName];
            }

            set
            {
                this[PathPropertyName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public bool BackgroundMode
        {
            get
            {
                // The cast unboxes directly, so a null stored value throws instead of yielding
                // false.
                return (bool)this[BackgroundModePropertyName];
            }

            set
            {
                this[BackgroundModePropertyName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public string CopyPath
        {
            get
            {
                // Same pattern as Path: the value is read from and written to the indexer under
                // its constant key.
                return (string)this[CopyPathPropertyName];
            }

            set
            {
                this[CopyPathPropertyName] = value;
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="RouteFinderConfigurationSettings"/> class from being created.
        /// </summary>
        private RouteFinderConfigurationSettings()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteFinderConfigurationSettings"/> class from serialized data.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        private RouteFinderConfigurationSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
