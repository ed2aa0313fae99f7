/*
 * Exposes a set of GSM log toggles as named, user-scoped settings, each one a LogState value kept
 * in the base class's string-keyed store under a key equal to its property name. Reads unbox the
 * stored object back to LogState and writes box the enum into the same slot, so all storage goes
 * through the base indexer and the PersistentSettingsProvider named on the class. The class is
 * abstract and partial, so it is used only through a concrete subclass, and it carries a GSM
 * radio-technology license attribute together with the named LicenseProvider. Five of the
 * seventeen toggles are Browsable(true) and show in a property grid; the other twelve are hidden
 * from the grid but are still declared as settings.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;

    [Serializable, RadioTechnologyLicense(RadioTechnology.GSM), LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)), SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
    {
        /// <summary>
        /// Hidden from property grids by Browsable(false). Its display name, description and
        /// category come from Resources under the keys GsmAfcAdjustName, GsmAfcAdjustDescription
        /// and LogsCategory, a naming pattern every property in the class follows, and
        /// EnumDescriptionConverter handles its text conversion.
        /// </summary>
        [UserScopedSetting, Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmAfcAdjustName", typeof(Resources)), LocalizedDescription("GsmAfcAdjustDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState GsmAfcAdjust
        {
            get
            {
                // The getter is a direct unboxing cast, so the stored object must be a boxed
                // LogState or a boxed value of its underlying type; a null or any other type makes
                // the cast throw instead of returning a default.
                return (LogMaskSettingsBase.LogState) base["GsmAfcAdjust"];
            }
            set
            {
                // The setter writes the boxed enum into the same key the getter reads and makes no
                // range check, so any integer cast to LogState is stored as given.
                base["GsmAfcAdjust"] = value;
            }
        }

        /// <summary>
        /// The attributes are listed in a different order than on the neighbouring properties,
        /// which has no effect. What matters is that the string key stays equal to the property
        /// name in both accessors.
        /// </summary>
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("GsmL1FcchDecodeDescription", typeof(Resources)), LocalizedDisplayName("GsmL1FcchDecodeName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting]
        public LogMaskSettingsBase.LogState GsmL1FcchDecode
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1FcchDecode"];
            }
            set
            {
                base["GsmL1FcchDecode"] = value;
            }
        }

        /// <summary>
        /// One of the five toggles marked Browsable(true), so unlike the two above it appears in a
        /// property grid under the localized LogsCategory heading.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(true), UserScopedSetting, LocalizedDescription("GsmL1EnhancedMessageMetricsDescription", typeof(Resources)), LocalizedDisplayName("GsmL1EnhancedMessageMetricsName", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1EnhancedMessageMetrics
        {
            get
            {
                // Renaming the property without changing this literal, or the reverse, makes the
                // accessors read and write an entry whose name no longer matches the property that
                // declares the setting.
                return (LogMaskSettingsBase.LogState) base["GsmL1EnhancedMessageMetrics"];
            }
            set
            {
                base["GsmL1EnhancedMessageMetrics"] = value;
            }
        }

        /// <summary>
        /// UserScopedSetting marks this as a per-user value under System.Configuration. A write
        /// changes the value held by this object, and when it reaches storage depends on the
        /// PersistentSettingsProvider and the base class.
        /// </summary>
        [Browsable(true), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), UserScopedSetting, LocalizedDisplayName("GsmL1BurstMetricsName", typeof(Resources)), LocalizedDescription("GsmL1BurstMetricsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1BurstMetrics
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1BurstMetrics"];
            }
            set
            {
                base["GsmL1BurstMetrics"] = value;
            }
        }

        /// <summary>
        /// This and the next two toggles are all Browsable(false). Code can still read and write
        /// them, but a property grid does not list them.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmL1ServingAuxiliaryMeasurementsName", typeof(Resources)), LocalizedDescription("GsmL1ServingAuxiliaryMeasurementsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1ServingAuxiliaryMeasurements
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1ServingAuxiliaryMeasurements"];
            }
            set
            {
                base["GsmL1ServingAuxiliaryMeasurements"] = value;
            }
        }

        [UserScopedSetting, TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmL1NeighborCellAuxiliaryMeasurementsName", typeof(Resources)), LocalizedDescription("GsmL1NeighborCellAuxiliaryMeasurementsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1NeighborCellAuxiliaryMeasurements
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1NeighborCellAuxiliaryMeasurements"];
            }
            set
            {
                base["GsmL1NeighborCellAuxiliaryMeasurements"] = value;
            }
        }

        [Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmL1GstmrAdjName", typeof(Resources)), LocalizedDescription("GsmL1GstmrAdjDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState GsmL1GstmrAdj
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1GstmrAdj"];
            }
            set
            {
                base["GsmL1GstmrAdj"] = value;
            }
        }

        /// <summary>
        /// Visible in a property grid, where the text a user sees and edits for this value passes
        /// through EnumDescriptionConverter.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(true), UserScopedSetting, LocalizedDisplayName("GsmL1ServingCellInfoName", typeof(Resources)), LocalizedDescription("GsmL1ServingCellInfoDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1ServingCellInfo
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1ServingCellInfo"];
            }
            set
            {
                base["GsmL1ServingCellInfo"] = value;
            }
        }

        /// <summary>
        /// Also visible. Together with GsmL1EnhancedMessageMetrics, GsmL1BurstMetrics,
        /// GsmL1ServingCellInfo and GsmSurroundCellBaList it makes up the five toggles a grid
        /// shows.
        /// </summary>
        [Browsable(true), UserScopedSetting, LocalizedDisplayName("GsmL1TxlevTimingAdvanceName", typeof(Resources)), LocalizedDescription("GsmL1TxlevTimingAdvanceDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState GsmL1TxlevTimingAdvance
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1TxlevTimingAdvance"];
            }
            set
            {
                base["GsmL1TxlevTimingAdvance"] = value;
            }
        }

        /// <summary>
        /// The Ver2 suffix is part of both accessor keys and both resource keys, so renaming the
        /// setting means changing it in all four places together.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), Browsable(false), UserScopedSetting, LocalizedDisplayName("GsmL1PdmAdjVer2Name", typeof(Resources)), LocalizedDescription("GsmL1PdmAdjVer2Description", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1PdmAdjVer2
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1PdmAdjVer2"];
            }
            set
            {
                base["GsmL1PdmAdjVer2"] = value;
            }
        }

        [Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("GsmL1NeighborCellAcquisitionName", typeof(Resources)), UserScopedSetting, LocalizedDescription("GsmL1NeighborCellAcquisitionDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmL1NeighborCellAcquisition
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1NeighborCellAcquisition"];
            }
            set
            {
                base["GsmL1NeighborCellAcquisition"] = value;
            }
        }

        /// <summary>
        /// The last visible toggle in the class; every property declared below it is
        /// Browsable(false).
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("GsmSurroundCellBaListDescription", typeof(Resources)), LocalizedDisplayName("GsmSurroundCellBaListName", typeof(Resources)), Browsable(true)]
        public LogMaskSettingsBase.LogState GsmSurroundCellBaList
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmSurroundCellBaList"];
            }
            set
            {
                base["GsmSurroundCellBaList"] = value;
            }
        }

        [Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmL1SchDecodeName", typeof(Resources)), LocalizedDescription("GsmL1SchDecodeDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState GsmL1SchDecode
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1SchDecode"];
            }
            set
            {
                base["GsmL1SchDecode"] = value;
            }
        }

        [UserScopedSetting, Browsable(false), LocalizedDisplayName("GsmL1MonitorBurstsName", typeof(Resources)), LocalizedDescription("GsmL1MonitorBurstsDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState GsmL1MonitorBursts
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmL1MonitorBursts"];
            }
            set
            {
                base["GsmL1MonitorBursts"] = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours, its key and resource names carry no Gsm prefix. The class-level
        /// GSM license attribute still applies to it in the same way as to every other property
        /// here.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDescription("PowerScanResultsDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), Browsable(false), LocalizedDisplayName("PowerScanResultsName", typeof(Resources)), UserScopedSetting]
        public LogMaskSettingsBase.LogState PowerScanResults
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["PowerScanResults"];
            }
            set
            {
                base["PowerScanResults"] = value;
            }
        }

        [Browsable(false), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("GsmSurroundCellEngineModeName", typeof(Resources)), LocalizedDescription("GsmSurroundCellEngineModeDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmSurroundCellEngineMode
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmSurroundCellEngineMode"];
            }
            set
            {
                base["GsmSurroundCellEngineMode"] = value;
            }
        }

        /// <summary>
        /// The final toggle, hidden like the rest after GsmSurroundCellBaList. Its getter has the
        /// same unboxing requirement as all the others, so a stored null for GsmPagingData throws
        /// on read.
        /// </summary>
        [Browsable(false), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), UserScopedSetting, LocalizedDescription("GsmPagingDataDescription", typeof(Resources)), LocalizedDisplayName("GsmPagingDataName", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmPagingData
        {
            get
            {
                return (LogMaskSettingsBase.LogState) base["GsmPagingData"];
            }
            set
            {
                base["GsmPagingData"] = value;
            }
        }
    }
}
