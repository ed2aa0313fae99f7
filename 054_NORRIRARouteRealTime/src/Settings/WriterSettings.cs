/*
 * User-scoped settings for writing recordings, persisted through PersistentSettingsProvider. Each
 * property reads and writes the base indexer under its own key and casts the stored value, and
 * Browsable(false) hides them from property grids. The protected constructor passes
 * SerializationInfo to the base class for deserialization.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Route.RealTime.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class WriterSettings : PersistentSettingsBase
    {
        public WriterSettings()
        {
        }

        [Browsable(false)]
        [UserScopedSetting]
        public SettingsCollection<string> OngoingRecordings
        {
            get
            {
                // The cast throws if the stored value has a different type, and a missing value
                // comes back as null.
                return (SettingsCollection<string>)this["OngoingRecordings"];
            }
            set
            {
                this["OngoingRecordings"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public string Certificate
        {
            get
            {
                return (string)this["Certificate"];
            }
            set
            {
                this["Certificate"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public string FileNameTemplate
        {
            get
            {
                return (string)this["FileNameTemplate"];
            }
            set
            {
                this["FileNameTemplate"] = value;
            }
        }

        protected WriterSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

    }

}
