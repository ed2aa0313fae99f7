/*
 * Holds the settings for the available bandwidth measurement service as typed properties over
 * string-keyed entries of the ServiceSettings base, loaded and saved through
 * PersistentSettingsProvider. There is one Duration and four numbered server groups, and each
 * group has an enable flag, an address and a port. The localization attributes give each property
 * its display name, description and category, so each group appears under its own heading in a
 * property grid. The constructors fix the service identity to
 * ServiceIdentity.AvailableBandwidthMeasurement, and OnCreateSet builds more instances of this
 * same type for a given Guid.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using NORRIRA.Services.Properties;
    using System.ComponentModel;
    using NORRIRA.Business;
    using System.Configuration;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Configuration;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using NORRIRA.ServiceModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Serializable, together with the protected SerializationInfo constructor below, allows binary
    /// serialization of this class; the SettingsProvider attribute makes every property here load
    /// and save through PersistentSettingsProvider.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class AvailableBandwidthMeasurementSettings : ServiceSettings
    {
        #region Public constructor

        /// <summary>
        /// Passes the fixed service identity and null to the base; the Guid constructor further
        /// down passes the same identity and null, and also an instance Guid.
        /// </summary>
        public AvailableBandwidthMeasurementSettings()
            : base(ServiceIdentity.AvailableBandwidthMeasurement, null)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Both bounds are exclusive, so zero and TimeSpan.MaxValue (the upper bound text) fail
        /// validation; for example 00:00:01 passes and 00:00:00 fails. Negative durations fall
        /// below the lower bound and also fail.
        /// </summary>
        [RangeValidator(typeof(TimeSpan), "00:00:00", RangeBoundaryType.Exclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
        [UserScopedSetting]
        [LocalizedDisplayName("StringDurationDisplayName", typeof(Resources))]
        [LocalizedDescription("StringDurationDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public TimeSpan Duration
        {
            get
            {
                // The indexer key must match the property name exactly; renaming either one alone
                // breaks the lookup. Unboxing to TimeSpan throws if the stored value is null or of
                // another type.
                return (TimeSpan)this["Duration"];
            }
            set
            {
                this["Duration"] = value;
            }
        }

        #region 1

        /// <summary>
        /// Enables the first server group. Its address and port keys carry no numeric suffix,
        /// unlike groups 2 to 4, so code that builds keys by appending the group number would miss
        /// this group.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerEnabled1DisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerEnabled1Description", typeof(Resources))]
        [LocalizedCategory("TwampServer1Category", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public bool Interval1Enabled
        {
            get
            {
                // The bool unbox throws if no value of type bool is stored under this key.
                return (bool)this["Interval1Enabled"];
            }
            set
            {
                this["Interval1Enabled"] = value;
            }
        }

        /// <summary>
        /// Every group's address uses the same display name and description keys,
        /// AbmServerDisplayName and AbmServerDescription. Only the category key tells the groups
        /// apart in the UI. BusinessObjectValidator marks the address for validation of its own
        /// rules, and SettingsSerializeAs.String means it is stored as text, so NetworkAddress must
        /// convert to and from a string.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer1Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public NetworkAddress ServerAddress
        {
            get
            {
                // Reads the unsuffixed key ServerAddress, which belongs to group 1.
                return (NetworkAddress)this["ServerAddress"];
            }
            set
            {
                this["ServerAddress"] = value;
            }
        }

        /// <summary>
        /// Port for group 1, stored as text like the address. Unlike the address, it has no
        /// EditorBrowsable attribute.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerPortDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerPortDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer1Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public IPPort ServerPort
        {
            get
            {
                return (IPPort)this["ServerPort"];
            }
            set
            {
                this["ServerPort"] = value;
            }
        }

        #endregion // 1

        #region 2

        /// <summary>
        /// Group 2 repeats the pattern of group 1 with the suffix 2 on its keys and its category
        /// TwampServer2Category. The enable flag's display name and description keys carry the
        /// group number, but those of the address and port do not.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerEnabled2DisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerEnabled2Description", typeof(Resources))]
        [LocalizedCategory("TwampServer2Category", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public bool Interval2Enabled
        {
            get
            {
                return (bool)this["Interval2Enabled"];
            }
            set
            {
                this["Interval2Enabled"] = value;
            }
        }

        /// <summary>
        /// Shares display name and description keys with the addresses of groups 1, 3 and 4. Only
        /// the category key places it under group 2.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer2Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public NetworkAddress ServerAddress2
        {
            get
            {
                // The suffixed key ServerAddress2 has to match the property name, as in every
                // other accessor.
                return (NetworkAddress)this["ServerAddress2"];
            }
            set
            {
                this["ServerAddress2"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerPortDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerPortDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer2Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public IPPort ServerPort2
        {
            get
            {
                return (IPPort)this["ServerPort2"];
            }
            set
            {
                this["ServerPort2"] = value;
            }
        }

        #endregion // 2

        #region 3

        /// <summary>
        /// Group 3 uses the suffix 3 and the category TwampServer3Category. The setting keys and
        /// the category are all that set it apart from the other groups.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerEnabled3DisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerEnabled3Description", typeof(Resources))]
        [LocalizedCategory("TwampServer3Category", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public bool Interval3Enabled
        {
            get
            {
                return (bool)this["Interval3Enabled"];
            }
            set
            {
                this["Interval3Enabled"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer3Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public NetworkAddress ServerAddress3
        {
            get
            {
                return (NetworkAddress)this["ServerAddress3"];
            }
            set
            {
                this["ServerAddress3"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerPortDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerPortDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer3Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public IPPort ServerPort3
        {
            get
            {
                return (IPPort)this["ServerPort3"];
            }
            set
            {
                this["ServerPort3"] = value;
            }
        }

        #endregion // 3

        #region 4

        /// <summary>
        /// Group 4 is the last group. Adding a fifth would need a new enable, address and port
        /// property, each with a key that matches its name and its own category resource.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerEnabled4DisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerEnabled4Description", typeof(Resources))]
        [LocalizedCategory("TwampServer4Category", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        public bool Interval4Enabled
        {
            get
            {
                return (bool)this["Interval4Enabled"];
            }
            set
            {
                this["Interval4Enabled"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer4Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public NetworkAddress ServerAddress4
        {
            get
            {
                return (NetworkAddress)this["ServerAddress4"];
            }
            set
            {
                this["ServerAddress4"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("AbmServerPortDisplayName", typeof(Resources))]
        [LocalizedDescription("AbmServerPortDescription", typeof(Resources))]
        [LocalizedCategory("TwampServer4Category", typeof(Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [Browsable(true)]
        public IPPort ServerPort4
        {
            get
            {
                return (IPPort)this["ServerPort4"];
            }
            set
            {
                this["ServerPort4"] = value;
            }
        }

        #endregion // 4

        #endregion

        #region Protected construcotr / methods

        /// <summary>
        /// Used by OnCreateSet to build an instance that carries a given Guid, alongside the same
        /// service identity and null that the public constructor passes.
        /// </summary>
        protected AvailableBandwidthMeasurementSettings(Guid identity)
            : base(identity, ServiceIdentity.AvailableBandwidthMeasurement, null)
        {
        }

        /// <summary>
        /// Deserialization constructor used by the runtime for a Serializable type; it leaves all
        /// restoring of state to the base.
        /// </summary>
        protected AvailableBandwidthMeasurementSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory override that returns this concrete type, so any set the base creates through
        /// this hook keeps all the properties above rather than being a plain base instance.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            // The identity passes straight through and is not checked, so duplicate or empty Guids
            // reach the base unchanged.
            return new AvailableBandwidthMeasurementSettings(identity);
        }

        #endregion
    }
}
