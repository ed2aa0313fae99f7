using System;
using System.Diagnostics.CodeAnalysis;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRAOptions.Settings
{
    /// <summary>
    /// OptionSettings handles persistence & loading for the options screen
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class OptionSettings : PersistentSettingsBase
    {
        #region Construction

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">info to serialize to</param>
        /// <param name="context">serializationContext</param>
        protected OptionSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Private constructor private to support the singleton
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private OptionSettings()
        {
        }

        /// <summary>
        /// The static instance reference returned by Instance property
        /// </summary>
        private static readonly OptionSettings OneAndOnlyInstance = new OptionSettings();
        #endregion

        #region WP presentation

        #region Settings
        /// <summary>
        /// Access to this settings instance
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "OptionSettings")]
        public static OptionSettings Instance
        {
            get
            {
                // The single instance is created when the type initializes. With the constructor
                // private no other instance exists, so every reader and writer shares this one.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Quick logging
        /// </summary>
        [UserScopedSetting]
        public bool UseQuickLogging
        {
            // Each indexer key repeats its property name; keep the two equal when renaming either.
            // The casts assume the stored value is present and of that type.
            get { return (bool)this["UseQuickLogging"]; }
            set { this["UseQuickLogging"] = value; }
        }

        /// <summary>
        /// Quick Logging - Subject
        /// </summary>
        [UserScopedSetting]
        public string Subject
        {
            get { return (string)this["Subject"]; }
            set { this["Subject"] = value; }
        }

        /// <summary>
        /// Quick Logging - Tags
        /// </summary>
        [UserScopedSetting]
        public string Tags
        {
            get { return (string)this["Tags"]; }
            set { this["Tags"] = value; }
        }

        /// <summary>
        /// Quick Logging - Description
        /// </summary>
        [UserScopedSetting]
        public string DescriptionInformation
        {
            get { return (string)this["DescriptionInformation"]; }
            set { this["DescriptionInformation"] = value; }
        }

        /// <summary>
        /// Quick Logging - Buffer Length
        /// </summary>
        [UserScopedSetting]
        public string BufferLength
        {
            // Stored as a string, matching the Content strings of the buffer combo box items: "1",
            // "5", "10" or "15".
            get { return (string)this["BufferLength"]; }
            set { this["BufferLength"] = value; }
        }

        /// <summary>
        /// Clear History At Start when recording
        /// </summary>
        [UserScopedSetting]
        public bool ClearHistoryAtStartRecording
        {
            // Read by LoadSettings into the clear-history box and written back on every save.
            get { return (bool)this["ClearHistoryAtStartRecording"]; }
            set { this["ClearHistoryAtStartRecording"] = value; }
        }

        #region Threshold
        
        /// <summary>
        /// InterpolationCacheSize
        /// </summary>
        [UserScopedSetting]
        public int InterpolationCacheSize
        {
            get { return (int)this["InterpolationCacheSize"]; }
            set { this["InterpolationCacheSize"] = value; }
        }

        /// <summary>
        /// Threshold - Use Messages Threshold
        /// </summary>
        [UserScopedSetting]
        public bool UseMessageThreshold
        {
            // Loading this as true into the panel also selects the "1" buffer item.
            get { return (bool)this["UseMessageThreshold"]; }
            set { this["UseMessageThreshold"] = value; }
        }

        /// <summary>
        /// Threshold - Messages Threshold
        /// </summary>
        [UserScopedSetting]
        public int MessageThreshold
        {
            // Stored whether or not UseMessageThreshold is set; the flag decides if it applies.
            get { return (int)this["MessageThreshold"]; }
            set { this["MessageThreshold"] = value; }
        }

        /// <summary>
        /// Threshold - Use Time Threshold
        /// </summary>
        [UserScopedSetting]
        public bool UseTimeThreshold
        {
            get { return (bool)this["UseTimeThreshold"]; }
            set { this["UseTimeThreshold"] = value; }
        }

        /// <summary>
        /// Threshold - Time Threshold
        /// </summary>
        [UserScopedSetting]
        public int TimeThreshold
        {
            // Stored whether or not UseTimeThreshold is set.
            get { return (int)this["TimeThreshold"]; }
            set { this["TimeThreshold"] = value; }
        }
        #endregion
        #endregion //Settings

        #endregion //WP presentation
    }
}
