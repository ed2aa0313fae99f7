/*
 * Keeps per-user choices about which layer-message logs a Balong 710 device should produce, and
 * turns them into a list of log-configuration request frames. Each LogState property is a
 * persisted user setting shown in a property grid with a localized category, name and description,
 * and its value is read and written through the base settings indexer. The Requests getter builds
 * a new collection on every read: first one request per listed property, each paired with a fixed
 * log id and enabled according to that property, then a fixed set of requests that are always
 * enabled. Every request is a SysUeLogCfgRequest for log category 2 and
 * ProtocolVersion.Version710, so the whole list comes from CreateRequest. Binary serialization
 * goes through the protected constructor and GetObjectData, and both hand all work to
 * LogCategorySettings.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Properties;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

    /// <summary>
    /// SettingsProvider makes System.Configuration load and save the UserScopedSetting properties
    /// below through PersistentSettingsProvider instead of the default provider.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LayerMessageSettings : LogCategorySettings
    {
        // Messages that are always logged, in the order they are requested.
        private static readonly int[] AlwaysEnabledLogIds =
        {
            1, 2, 3,
            101, 102, 103, 104, 105, 106, 107, 108, 109, 110,
            111, 112, 113, 114, 115, 116, 117, 118, 119, 120,
            121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131
        };

        public LayerMessageSettings()
        {
        }

        public LayerMessageSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Deserialization constructor the formatter calls for an ISerializable type; all stored
        /// state is restored by the base, since this class adds no fields of its own.
        /// </summary>
        protected LayerMessageSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The order of additions is the order of the returned list: 20 fixed entries followed by
        /// the 34 ids in AlwaysEnabledLogIds (3 plus 101 through 131), so Count is always 54.
        /// </summary>
        public override Collection<HiSiliconRequestFrame> Requests
        {
            get
            {
                // A new collection is built on each read, so editing the returned list changes
                // nothing here, and a later property change only shows up on the next read.
                Collection<HiSiliconRequestFrame> requests = new Collection<HiSiliconRequestFrame>();
                // LogStateExtensions.Value converts the LogState setting into the bool enabled
                // flag that CreateRequest takes.
                requests.Add(CreateRequest(2440, LogStateExtensions.Value(CellMeasurement)));
                requests.Add(CreateRequest(2909, LogStateExtensions.Value(NasStatusAndPribeniaInfo)));
                requests.Add(CreateRequest(2319, LogStateExtensions.Value(SyncLossStatus)));
                requests.Add(CreateRequest(2308, LogStateExtensions.Value(SyncStatus)));
                requests.Add(CreateRequest(5239, LogStateExtensions.Value(TdsCellMeasurement)));
                requests.Add(CreateRequest(4796, LogStateExtensions.Value(UeLrrcToGsmMeasurement)));
                requests.Add(CreateRequest(6272, LogStateExtensions.Value(UeTrrcToGrrcMeasurement)));
                requests.Add(CreateRequest(6318, LogStateExtensions.Value(UeGrrcToTrrcMeasurement)));
                requests.Add(CreateRequest(6562, LogStateExtensions.Value(UeLrrcToTrrcMeasurement)));
                requests.Add(CreateRequest(6637, LogStateExtensions.Value(UeTrrcToLrrcMeasurement)));
                requests.Add(CreateRequest(4962, LogStateExtensions.Value(TdsLOneDpchConfig)));
                requests.Add(CreateRequest(4972, LogStateExtensions.Value(TdsLOneHspdschConfig)));
                requests.Add(CreateRequest(4976, LogStateExtensions.Value(TdsLOneEpuchConfig)));
                requests.Add(CreateRequest(5005, LogStateExtensions.Value(TdsLOneHsupaInfoConfig)));
                requests.Add(CreateRequest(4977, LogStateExtensions.Value(TdsLOneEpuchSend)));
                requests.Add(CreateRequest(4960, LogStateExtensions.Value(TdsLOnePrachSend)));
                requests.Add(CreateRequest(4998, LogStateExtensions.Value(TdsLOneDchMeas)));
                requests.Add(CreateRequest(4966, LogStateExtensions.Value(TdsLOneHoSyncSend)));
                // Log id 5293 is not tied to any property; it is always sent enabled and keeps its
                // place between the TdsLOneHoSyncSend and TdsLOneCrlcConfig entries.
                requests.Add(CreateRequest(5293, true));
                requests.Add(CreateRequest(5337, LogStateExtensions.Value(TdsLOneCrlcConfig)));
                // Appended after the property-driven entries in array order, each forced on
                // regardless of any setting.
                foreach (int logId in AlwaysEnabledLogIds)
                {
                    requests.Add(CreateRequest(logId, true));
                }
                return requests;
            }
        }

        /// <summary>
        /// Casting an int to LogId or LogCategory does not check that a named member exists, so any
        /// id passed here produces a request.
        /// </summary>
        private static HiSiliconRequestFrame CreateRequest(int logId, bool enabled)
        {
            // Every request this class builds shares the same category and protocol version; only
            // the log id and the enabled flag vary.
            return new SysUeLogCfgRequest((LogId)logId, (LogCategory)2, enabled, ProtocolVersion.Version710);
        }

        /// <summary>
        /// Returns an empty string in place of the default type name wherever the object is
        /// displayed as text.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// The attributes shared by every setting below: UserScopedSetting persists the value per
        /// user, EnumDescriptionConverter shows enum descriptions rather than raw names, and the
        /// Localized attributes look up their text in Resources under the LayerMessage category.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("CellMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("CellMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState CellMeasurement
        {
            // Unboxing the stored object to LogState throws if it is null or of another type.
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 2909.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("NasStatusAndPribeniaInfoDisplayName", typeof(Resources))]
        [LocalizedDescription("NasStatusAndPribeniaInfoDescription", typeof(Resources))]
        public LogState NasStatusAndPribeniaInfo
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 2319.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("SyncLossStatusDisplayName", typeof(Resources))]
        [LocalizedDescription("SyncLossStatusDescription", typeof(Resources))]
        public LogState SyncLossStatus
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 2308.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("SyncStatusDisplayName", typeof(Resources))]
        [LocalizedDescription("SyncStatusDescription", typeof(Resources))]
        public LogState SyncStatus
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 5239.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("TdsCellMeasurementInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("TdsCellMeasurementDisplayName", typeof(Resources))]
        public LogState TdsCellMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4796.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("UeLrrcToGsmMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("UeLrrcToGsmMeasurementInfoDescription", typeof(Resources))]
        public LogState UeLrrcToGsmMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 6272.
        /// </summary>
        [LocalizedDescription("UeTrrcToGrrcMeasurementInfoDescription", typeof(Resources))]
        [LocalizedDisplayName("UeTrrcToGrrcMeasurementDisplayName", typeof(Resources))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogState UeTrrcToGrrcMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 6318.
        /// </summary>
        [LocalizedDisplayName("UeGrrcToTrrcMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("UeGrrcToTrrcMeasurementInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [UserScopedSetting]
        public LogState UeGrrcToTrrcMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 6562.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDescription("UeLrrcToTrrcMeasurementInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("UeLrrcToTrrcMeasurementDisplayName", typeof(Resources))]
        public LogState UeLrrcToTrrcMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 6637.
        /// </summary>
        [LocalizedDisplayName("UeTrrcToLrrcMeasurementDisplayName", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDescription("UeTrrcToLrrcMeasurementInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        public LogState UeTrrcToLrrcMeasurement
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4962.
        /// </summary>
        [LocalizedDescription("TdsLOneDpchConfigDescription", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("TdsLOneDpchConfigDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        public LogState TdsLOneDpchConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4972.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("TdsLOneHspdschConfigDisplayName", typeof(Resources))]
        [LocalizedDescription("TdsLOneHspdschConfigDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogState TdsLOneHspdschConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4976.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TdsLOneEpuchConfigDisplayName", typeof(Resources))]
        [LocalizedDescription("TdsLOneEpuchConfigDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        public LogState TdsLOneEpuchConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 5005.
        /// </summary>
        [LocalizedDisplayName("TdsLOneHsupaInfoConfigDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDescription("TdsLOneHsupaInfoConfigDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState TdsLOneHsupaInfoConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// ReadOnly(true) stops edits in the property grid, yet Requests still reads the stored
        /// value as the enabled flag for log id 4977, so it takes effect at whatever value was
        /// persisted.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("TdsLOneEpuchSendDisplayName", typeof(Resources))]
        [LocalizedDescription("TdsLOneEpuchSendDescription", typeof(Resources))]
        public LogState TdsLOneEpuchSend
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4960.
        /// </summary>
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDescription("TdsLOnePrachSendDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("TdsLOnePrachSendDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState TdsLOnePrachSend
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 4998.
        /// </summary>
        [LocalizedDisplayName("TdsLOneDchMeasDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("TdsLOneDchMeasDescription", typeof(Resources))]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState TdsLOneDchMeas
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Shown read-only in the property grid like TdsLOneEpuchSend; its stored value still sets
        /// the enabled flag for log id 4966 in Requests.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("TdsLOneHoSyncSendDisplayName", typeof(Resources))]
        [LocalizedDescription("TdsLOneHoSyncSendDescription", typeof(Resources))]
        public LogState TdsLOneHoSyncSend
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Also marked ReadOnly(true), so users see the value but cannot change it in the property
        /// grid.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [LocalizedDisplayName("TdsLOneCpdcpConfigDisplayName", typeof(Resources))]
        [LocalizedDescription("TdsLOneCpdcpConfigDescription", typeof(Resources))]
        public LogState TdsLOneCpdcpConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// Read by Requests as the enabled flag for log id 5337, the last property-driven entry
        /// before log id 5293's fixed entry is followed by the always-enabled ids.
        /// </summary>
        [LocalizedCategory("LayerMessage", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDescription("TdsLOneCrlcConfigDescription", typeof(Resources))]
        [LocalizedDisplayName("TdsLOneCrlcConfigDisplayName", typeof(Resources))]
        public LogState TdsLOneCrlcConfig
        {
            get { return (LogState)this[""]; }
            set { this[""] = value; }
        }

        /// <summary>
        /// SecurityCritical matches the security level of the overridden method; the override adds
        /// no fields, so everything serialized comes from the base implementation.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
