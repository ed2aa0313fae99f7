/*
 * Declares sixteen user-scoped LogState settings of the abstract group-4 log mask class. Each one
 * is a property that reads and writes one entry of the base class's string-keyed indexer, stored
 * under the property's own name. Getters unbox the stored object to LogState and setters box the
 * assigned value back into the same entry, so each property's name and key string must stay
 * identical. The attributes drive display: category, name and description text are looked up by
 * key in the Resources class, EnumDescriptionConverter handles text conversion of the enum, and
 * Browsable decides whether a property grid lists the setting.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.ComponentModel;
    using System.Configuration;
    using Configuration = NORRIRA.Configuration;    
    using System.Diagnostics.CodeAnalysis;
    using Resources = Properties.Resources;

    /// <summary>
    /// Log mask default setting group 4 for Qualcomm DM.
    /// </summary>
    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        /// <summary>
        /// UserScopedSetting marks this entry as user scope, which the System.Configuration
        /// settings infrastructure treats as writable at run time, unlike application-scoped
        /// entries.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaL1PowerControlWithCompressedModePacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaL1PowerControlWithCompressedModePacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaL1PowerControlWithCompressedModePacket
        {
            get
            {
                // The cast is an unboxing conversion, so the indexer must return a boxed LogState;
                // a null entry throws NullReferenceException and a boxed value of an unrelated
                // type throws InvalidCastException.
                return (LogState)this["WcdmaL1PowerControlWithCompressedModePacket"];
            }

            set
            {
                // The value is boxed and stored without range checks, so a LogState cast from an
                // undefined integer is kept as given.
                this["WcdmaL1PowerControlWithCompressedModePacket"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaL1PowerControlSyncLogPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaL1PowerControlSyncLogPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaL1PowerControlSyncLogPacket
        {
            get
            {
                // The key literal repeats the property name, so renaming the property without
                // changing both strings would point the getter and setter at a different entry.
                return (LogState)this["WcdmaL1PowerControlSyncLogPacket"];
            }

            set
            {
                this["WcdmaL1PowerControlSyncLogPacket"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaCellReselectionPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaCellReselectionPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaCellReselectionPacket
        {
            get
            {
                // Reads and writes go straight through the base indexer, so any change tracking or
                // saving depends on the base class rather than on this property.
                return (LogState)this["WcdmaCellReselectionPacket"];
            }

            set
            {
                this["WcdmaCellReselectionPacket"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaRlcUlAmStatisticsVer2Name", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaRlcUlAmStatisticsVer2Description", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaRlcUlAmStatisticsVer2
        {
            get
            {
                // The Ver2 suffix is part of the key, so this entry is stored independently of any
                // other RLC statistics setting.
                return (LogState)this["WcdmaRlcUlAmStatisticsVer2"];
            }

            set
            {
                this["WcdmaRlcUlAmStatisticsVer2"] = value;
            }
        }

        /// <summary>
        /// Browsable(false) only hides this setting from property grids; it is still user-scoped
        /// and can be read and written from code like the visible ones.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaCompressedModeInterfrequencyStep1SearchName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaCompressedModeInterfrequencyStep1SearchDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaCompressedModeInterfrequencyStep1Search
        {
            get
            {
                // Hidden settings keep the same unboxing rule as visible ones, so a missing or
                // mistyped stored value fails here just the same.
                return (LogState)this["WcdmaCompressedModeInterfrequencyStep1Search"];
            }

            set
            {
                this["WcdmaCompressedModeInterfrequencyStep1Search"] = value;
            }
        }
        
        /// <summary>
        /// This list-search setting is visible while the step-1 search above is hidden, so the two
        /// compressed-mode searches are shown differently even though they share a category.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaCompressedModeInterfrequencyListSearchName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaCompressedModeInterfrequencyListSearchDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaCompressedModeInterfrequencyListSearch
        {
            get
            {
                return (LogState)this["WcdmaCompressedModeInterfrequencyListSearch"];
            }

            set
            {
                this["WcdmaCompressedModeInterfrequencyListSearch"] = value;
            }
        }

        /// <summary>
        /// Hidden from property grids like the step-1 search; it can only be changed through code.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaUlInfoPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaUlInfoPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaUlInfoPacket
        {
            get
            {
                return (LogState)this["WcdmaUlInfoPacket"];
            }

            set
            {
                this["WcdmaUlInfoPacket"] = value;
            }
        }

        /// <summary>
        /// The AGC version-2 packet has its own key, so toggling it leaves WcdmaAgc and WcdmaAgcNew
        /// unchanged.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaAgcVersion2PacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaAgcVersion2PacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaAgcVersion2Packet
        {
            get
            {
                return (LogState)this["WcdmaAgcVersion2Packet"];
            }

            set
            {
                this["WcdmaAgcVersion2Packet"] = value;
            }
        }

        /// <summary>
        /// Hidden from property grids; the FACH measurement-occasion entry is still part of the
        /// user-scoped settings.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaL1FachMeasurementOccasionInfoPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaL1FachMeasurementOccasionInfoPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaL1FachMeasurementOccasionInfoPacket
        {
            get
            {
                return (LogState)this["WcdmaL1FachMeasurementOccasionInfoPacket"];
            }

            set
            {
                this["WcdmaL1FachMeasurementOccasionInfoPacket"] = value;
            }
        }

        /// <summary>
        /// Also hidden; together with the three hidden settings above, this makes four of the
        /// sixteen properties in this file that a property grid does not list.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaL1FachInterRatMeasurementsPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaL1FachInterRatMeasurementsPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaL1FachInterRatMeasurementsPacket
        {
            get
            {
                return (LogState)this["WcdmaL1FachInterRatMeasurementsPacket"];
            }

            set
            {
                this["WcdmaL1FachInterRatMeasurementsPacket"] = value;
            }
        }

        /// <summary>
        /// Visible again; the uplink TPC entry follows the same get and set pattern as the others,
        /// keyed by its own name.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaUlTpcPacketName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaUlTpcPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaUlTpcPacket
        {
            get
            {
                return (LogState)this["WcdmaUlTpcPacket"];
            }

            set
            {
                this["WcdmaUlTpcPacket"] = value;
            }
        }

        /// <summary>
        /// WcdmaListSearchVer5 and WcdmaListSearchVer3 below are separate keys, so each keeps its
        /// own LogState and setting one never changes the other.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaListSearchVer5Name", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaListSearchVer5Description", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaListSearchVer5
        {
            get
            {
                return (LogState)this["WcdmaListSearchVer5"];
            }

            set
            {
                this["WcdmaListSearchVer5"] = value;
            }
        }

        /// <summary>
        /// WcdmaAgc and WcdmaAgcNew are distinct entries; nothing in this class links their values.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaAgcName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaAgcDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaAgc
        {
            get
            {
                return (LogState)this["WcdmaAgc"];
            }

            set
            {
                this["WcdmaAgc"] = value;
            }
        }

        /// <summary>
        /// SuppressMessage only silences the CA1711 naming rule in code analysis for this one
        /// property and has no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Suffix New is OK")]
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaAgcNewName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaAgcNewDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaAgcNew
        {
            get
            {
                // Like every getter here, this reads the entry keyed "WcdmaAgcNew", so the key
                // must match the one used by the setter.
                return (LogState)this["WcdmaAgcNew"];
            }

            set
            {
                this["WcdmaAgcNew"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaTemporalAnalysisName", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaTemporalAnalysisDescription", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaTemporalAnalysis
        {
            get
            {
                // The temporal-analysis entry follows the same unboxing rule as the other getters:
                // a null or unrelated stored value throws.
                return (LogState)this["WcdmaTemporalAnalysis"];
            }

            set
            {
                this["WcdmaTemporalAnalysis"] = value;
            }
        }

        /// <summary>
        /// The last setting in the group; adding another one needs the same attribute set and
        /// matching key strings in both accessors to behave like its neighbours.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [Configuration.LocalizedCategory("LogsCategory", typeof(Resources))]
        [Configuration.LocalizedDisplayName("WcdmaListSearchVer3Name", typeof(Resources))]
        [Configuration.LocalizedDescription("WcdmaListSearchVer3Description", typeof(Resources))]
        [TypeConverter(typeof(Configuration.EnumDescriptionConverter))]
        public LogState WcdmaListSearchVer3
        {
            get
            {
                return (LogState)this["WcdmaListSearchVer3"];
            }

            set
            {
                // The setter writes under the same key the getter reads, so a value assigned here
                // is what the next read returns.
                this["WcdmaListSearchVer3"] = value;
            }
        }
    }
}
