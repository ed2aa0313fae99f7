/*
 * Holds the persisted on/off state for air-message logging and turns it into the request frame
 * that configures that log category on a Balong 710 device. The AirMessage property reads and
 * writes a user-scoped settings entry keyed "AirMessage". The Requests getter reads that entry
 * each time it runs, so the frame always reflects the latest value. Storage and serialization are
 * left to the base classes.
 */
namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Frames;
    using NORRIRA.Equipment.HiSilicon.Properties;

    /// <summary>
    /// Log event settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class AirMessageSettings : LogCategorySettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AirMessageSettings"/> class.
        /// </summary>
        public AirMessageSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AirMessageSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">Setting instance identity.</param>
        public AirMessageSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <inheritdoc/>
        public override Collection<HiSiliconRequestFrame> Requests
        {
            get
            {
                // A new collection is built on every read, so changes a caller makes to the
                // returned list do not carry into later reads.
                Collection<HiSiliconRequestFrame> requests = new Collection<HiSiliconRequestFrame>();
                // The single frame targets log LOG0_ID and category LOG_AIR_MSG, uses the 710
                // protocol version, and carries AirMessage converted by LogStateExtensions.Value.
                requests.Add(new SysUeLogCfgRequest(LogId.LOG0_ID, LogCategory.LOG_AIR_MSG, LogStateExtensions.Value(this.AirMessage), ProtocolVersion.Version710));
                return requests;
            }
        }

        /// <inheritdoc/>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("AirMessage", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState AirMessage
        {
            get
            {
                // The cast requires the stored entry to hold a LogState value.
                return (LogState)this["AirMessage"];
            }
            // The key must match the one the getter reads, or the two would address different
            // entries.
            set { this["AirMessage"] = value; }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Returns no text whatever the AirMessage state is.
            return string.Empty;
        }

        /// <inheritdoc/>
        protected AirMessageSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Adds no fields of its own; all written state comes from the base implementation.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
