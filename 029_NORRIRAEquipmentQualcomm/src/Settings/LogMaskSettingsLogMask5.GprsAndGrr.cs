/*
 * Declares one slice of the abstract partial LogMaskSettingsLogMask5 class: eighteen LogState
 * properties, each a per-user setting stored through the base class's string-keyed indexer under a
 * key equal to the property's own name. No property has a backing field, so a read returns
 * whatever the last write or the loaded settings placed under that key. The attributes only steer
 * persistence and presentation. Three properties are Browsable(true) and appear in a property
 * grid, the other fifteen are hidden, and all sit in the LogsCategory group with names and
 * descriptions looked up in Resources.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;

    // (The class attributes stand once, on LogMaskSettingsLogMask5.cs.)
    public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
    {
        /// <summary>
        /// Every property in this file follows this pattern. UserScopedSetting makes the value per
        /// user, Browsable(false) keeps it out of property grids, and the Localized attributes
        /// fetch display text from Resources by key. The resource keys are the property name plus
        /// Name or Description, so renaming a property means renaming those resource entries as
        /// well.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("Gsm3gDedicatedMeasurementsName", typeof(Resources))]
        [LocalizedDescription("Gsm3gDedicatedMeasurementsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState Gsm3gDedicatedMeasurements
        {
            get
            {
                // The indexer returns object, and the value is unboxed to LogState. If the indexer
                // yields null for this key, the cast throws instead of falling back to a default.
                // This key string must match the one in the setter character for character.
                return (LogState)base["Gsm3gDedicatedMeasurements"];
            }
            set
            {
                // The setter does no range check. Any LogState value is stored as given, including
                // a number cast to LogState that names no member.
                base["Gsm3gDedicatedMeasurements"] = value;
            }
        }

        /// <summary>
        /// The key string, not the property name, decides where the value is stored. The getter and
        /// setter keys must therefore stay identical, or a write would land under one key and a
        /// read would come from another.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsCellOptionsName", typeof(Resources))]
        [LocalizedDescription("GprsCellOptionsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsCellOptions
        {
            get
            {
                return (LogState)base["GprsCellOptions"];
            }
            set
            {
                base["GprsCellOptions"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsGeneralParametersName", typeof(Resources))]
        [LocalizedDescription("GprsGeneralParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsGeneralParameters
        {
            get
            {
                // This unboxes the stored object in the same way as the other getters, so it has
                // the same null behaviour.
                return (LogState)base["GprsGeneralParameters"];
            }
            set
            {
                base["GprsGeneralParameters"] = value;
            }
        }

        /// <summary>
        /// This is one of the three properties in this file marked Browsable(true), so unlike its
        /// neighbours it appears in a property grid. The grid uses EnumDescriptionConverter to turn
        /// the LogState value to and from text.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsIndicatorsName", typeof(Resources))]
        [LocalizedDescription("GprsIndicatorsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsIndicators
        {
            get
            {
                return (LogState)base["GprsIndicators"];
            }
            set
            {
                base["GprsIndicators"] = value;
            }
        }

        /// <summary>
        /// This property is hidden from property grids, but code can still read and write it like
        /// any other setting.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsMobileAllocationName", typeof(Resources))]
        [LocalizedDescription("GprsMobileAllocationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsMobileAllocation
        {
            get
            {
                return (LogState)base["GprsMobileAllocation"];
            }
            set
            {
                base["GprsMobileAllocation"] = value;
            }
        }

        /// <summary>
        /// This property follows the same pattern. Its key, its resource names and the property
        /// name all share the stem GprsPowerControlParameters.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsPowerControlParametersName", typeof(Resources))]
        [LocalizedDescription("GprsPowerControlParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsPowerControlParameters
        {
            get
            {
                return (LogState)base["GprsPowerControlParameters"];
            }
            set
            {
                base["GprsPowerControlParameters"] = value;
            }
        }

        /// <summary>
        /// Lookup uses the exact key string. This key and the next property's longer key, which
        /// adds Parameters, are distinct entries that hold separate values.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("Grr3gReselectionMeasurementsName", typeof(Resources))]
        [LocalizedDescription("Grr3gReselectionMeasurementsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState Grr3gReselectionMeasurements
        {
            get
            {
                return (LogState)base["Grr3gReselectionMeasurements"];
            }
            set
            {
                base["Grr3gReselectionMeasurements"] = value;
            }
        }

        /// <summary>
        /// This is the longer of the two Grr3gReselection keys. A typo that shortened it to the
        /// previous key would make both properties read and write one value.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("Grr3gReselectionMeasurementsParametersName", typeof(Resources))]
        [LocalizedDescription("Grr3gReselectionMeasurementsParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState Grr3gReselectionMeasurementsParameters
        {
            get
            {
                return (LogState)base["Grr3gReselectionMeasurementsParameters"];
            }
            set
            {
                base["Grr3gReselectionMeasurementsParameters"] = value;
            }
        }

        /// <summary>
        /// This is the second of the three browsable properties. It shows in a property grid next
        /// to GprsIndicators and RlcUlStatistics.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrCellReselectionMeasurementsName", typeof(Resources))]
        [LocalizedDescription("GrrCellReselectionMeasurementsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrCellReselectionMeasurements
        {
            get
            {
                return (LogState)base["GrrCellReselectionMeasurements"];
            }
            set
            {
                base["GrrCellReselectionMeasurements"] = value;
            }
        }

        /// <summary>
        /// This property is the hidden parameters counterpart to the browsable
        /// GrrCellReselectionMeasurements above. Each keeps its own stored value.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrCellReselectionParametersName", typeof(Resources))]
        [LocalizedDescription("GrrCellReselectionParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrCellReselectionParameters
        {
            get
            {
                return (LogState)base["GrrCellReselectionParameters"];
            }
            set
            {
                base["GrrCellReselectionParameters"] = value;
            }
        }

        /// <summary>
        /// The three packet system information properties differ only in the trailing digit.
        /// Copying one to make another means changing the digit in every string: both resource
        /// keys, the getter key and the setter key. Otherwise two properties would share a stored
        /// value or show the wrong text.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrPacketSystemInformation1Name", typeof(Resources))]
        [LocalizedDescription("GrrPacketSystemInformation1Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrPacketSystemInformation1
        {
            get
            {
                return (LogState)base["GrrPacketSystemInformation1"];
            }
            set
            {
                base["GrrPacketSystemInformation1"] = value;
            }
        }

        /// <summary>
        /// The digit 2 appears here in the property name, both resource keys and both indexer keys.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrPacketSystemInformation2Name", typeof(Resources))]
        [LocalizedDescription("GrrPacketSystemInformation2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrPacketSystemInformation2
        {
            get
            {
                return (LogState)base["GrrPacketSystemInformation2"];
            }
            set
            {
                base["GrrPacketSystemInformation2"] = value;
            }
        }

        /// <summary>
        /// The digit 3 appears here in all the same places.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrPacketSystemInformation3Name", typeof(Resources))]
        [LocalizedDescription("GrrPacketSystemInformation3Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrPacketSystemInformation3
        {
            get
            {
                return (LogState)base["GrrPacketSystemInformation3"];
            }
            set
            {
                base["GrrPacketSystemInformation3"] = value;
            }
        }

        /// <summary>
        /// This is a hidden per-user setting like the others, and its getter and setter follow the
        /// same rules.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrrStateName", typeof(Resources))]
        [LocalizedDescription("GrrStateDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GrrState
        {
            get
            {
                return (LogState)base["GrrState"];
            }
            set
            {
                base["GrrState"] = value;
            }
        }

        /// <summary>
        /// Here the property name itself ends in Description, so its description resource key is
        /// PbcchDescriptionDescription. The doubled word is intended and matches the naming
        /// pattern.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("PbcchDescriptionName", typeof(Resources))]
        [LocalizedDescription("PbcchDescriptionDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState PbcchDescription
        {
            get
            {
                return (LogState)base["PbcchDescription"];
            }
            set
            {
                base["PbcchDescription"] = value;
            }
        }

        /// <summary>
        /// This is a hidden setting. Its getter unboxes the stored object like every other getter
        /// here.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcUlAbnormalReleaseCountsName", typeof(Resources))]
        [LocalizedDescription("RlcUlAbnormalReleaseCountsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcUlAbnormalReleaseCounts
        {
            get
            {
                return (LogState)base["RlcUlAbnormalReleaseCounts"];
            }
            set
            {
                base["RlcUlAbnormalReleaseCounts"] = value;
            }
        }

        /// <summary>
        /// This property follows the same shape as RlcUlAbnormalReleaseCounts, with its own key and
        /// resources.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcUlEventCountsName", typeof(Resources))]
        [LocalizedDescription("RlcUlEventCountsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcUlEventCounts
        {
            get
            {
                return (LogState)base["RlcUlEventCounts"];
            }
            set
            {
                base["RlcUlEventCounts"] = value;
            }
        }

        /// <summary>
        /// This is the last of the three browsable properties. Like the others, it is stored per
        /// user and converted for display through EnumDescriptionConverter.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcUlStatisticsName", typeof(Resources))]
        [LocalizedDescription("RlcUlStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcUlStatistics
        {
            get
            {
                // As with every getter here, a null stored value makes this unboxing cast throw.
                return (LogState)base["RlcUlStatistics"];
            }
            set
            {
                // The assignment boxes the enum and hands it to the base indexer. Whether and when
                // the value is saved depends on the base class's save logic, not on this setter.
                base["RlcUlStatistics"] = value;
            }
        }
    }
}
