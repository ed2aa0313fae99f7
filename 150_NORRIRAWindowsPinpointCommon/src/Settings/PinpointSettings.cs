/*
 * Declares a user-scoped CommitMode setting stored under the "CommitMode" key and persisted by the
 * custom settings provider.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Configuration;
    using Enums;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PinpointSettings : PersistentSettingsBase
    {
        [UserScopedSetting]
        [Browsable(false)]
        public CommitMode CommitMode
        {
            // Unboxing requires the stored value to be a CommitMode; a null entry would throw
            // here.
            get { return (CommitMode)this["CommitMode"]; }
            set { this["CommitMode"] = value; }
        }

        public PinpointSettings()
        {
        }

        /// <summary>
        /// Needed so the serializable base type can rebuild instances during deserialization.
        /// </summary>
        protected PinpointSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
