/*
 * Adds typed switches to the partial LogMaskSettingsLogMaskB class: two log switches of type
 * LogState in the logs category and twelve event switches of type EventState in the events
 * category. Each property reads and writes the indexer it inherits from LogMaskSettingsBase, keyed
 * by the string in the Resources property of the same name, so neither the stored value nor its
 * key lives in this file. The attributes give each property localized category, name and
 * description text looked up by resource key, show it in browsable property views and mark it as
 * user-scoped. The serialization constructor and GetObjectData hand everything to the base,
 * because this part of the class keeps no state of its own.
 */
#region using directives

using System.ComponentModel;
using System.Xml.Serialization;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
    {
        /// <summary>
        /// The three localized attributes take resource key strings, not display text, so the
        /// compiler does not check them; a typo there goes unnoticed, unlike the Resources property
        /// used as the key in the accessors.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteMl1EmbmsConfigDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteMl1EmbmsConfigName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState QualcommLteMl1EmbmsConfig
        {
            // The key is the string value of Resources.QualcommLteMl1EmbmsConfig, not the property
            // name, so changing that resource string changes which stored entry this property
            // reads and writes.
            get { return ((LogState)this[Resources.QualcommLteMl1EmbmsConfig]); }
            // The setter must use the same key as the getter, or a written value would not be read
            // back.
            set { this[Resources.QualcommLteMl1EmbmsConfig] = value; }
        }

        /// <summary>
        /// Second and last LogState switch in this file; like the first, it sits in the logs
        /// category.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteMlaPmchResultsStatisticsDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteMlaPmchResultsStatisticsName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState QualcommLteMlaPmchResultsStatistics
        {
            get { return ((LogState)this[Resources.QualcommLteMlaPmchResultsStatistics]); }
            set { this[Resources.QualcommLteMlaPmchResultsStatistics] = value; }
        }

        /// <summary>
        /// Every property from here to the end is an event switch, using EventState and the events
        /// category in place of LogState and the logs category, with the same key pattern.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsQosWarningIndicationEventDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsQosWarningIndicationEventName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsQosWarningIndicationEvent
        {
            // The value read is cast to EventState, the type that the setter below stores under
            // this key.
            get { return ((EventState)this[Resources.QualcommEmbmsQosWarningIndicationEvent]); }
            set { this[Resources.QualcommEmbmsQosWarningIndicationEvent] = value; }
        }

        /// <summary>
        /// Each description and display name key is the property name followed by Description or
        /// Name, the same pattern as for every other property in this file.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsActTmgiListIndicationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsActTmgiListIndicationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsActTmgiListIndication
        {
            get { return ((EventState)this[Resources.QualcommEmbmsActTmgiListIndication]); }
            set { this[Resources.QualcommEmbmsActTmgiListIndication] = value; }
        }

        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsAvailableTmgiListIndicationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsAvailableTmgiListIndicationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsAvailableTmgiListIndication
        {
            get { return ((EventState)this[Resources.QualcommEmbmsAvailableTmgiListIndication]); }
            set { this[Resources.QualcommEmbmsAvailableTmgiListIndication] = value; }
        }

        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsMcchChangeNotificationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsMcchChangeNotificationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsMcchChangeNotification
        {
            get { return ((EventState)this[Resources.QualcommEmbmsMcchChangeNotification]); }
            set { this[Resources.QualcommEmbmsMcchChangeNotification] = value; }
        }

        /// <summary>
        /// The SCell switches follow the same pattern as the eMBMS ones; only their keys differ.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteSCellConfigurationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteSCellConfigurationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommLteSCellConfiguration
        {
            get { return ((EventState)this[Resources.QualcommLteSCellConfiguration]); }
            set { this[Resources.QualcommLteSCellConfiguration] = value; }
        }

        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteSCellActivationDeactivationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteSCellActivationDeactivationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommLteSCellActivationDeactivation
        {
            get { return ((EventState)this[Resources.QualcommLteSCellActivationDeactivation]); }
            set { this[Resources.QualcommLteSCellActivationDeactivation] = value; }
        }

        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteSCellDeactivationTimerExpiryDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteSCellDeactivationTimerExpiryName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommLteSCellDeactivationTimerExpiry
        {
            get { return ((EventState)this[Resources.QualcommLteSCellDeactivationTimerExpiry]); }
            set { this[Resources.QualcommLteSCellDeactivationTimerExpiry] = value; }
        }
        
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsAvailableSaiListIndicationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsAvailableSaiListIndicationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsAvailableSaiListIndication
        {
            get { return ((EventState)this[Resources.QualcommEmbmsAvailableSaiListIndication]); }
            set { this[Resources.QualcommEmbmsAvailableSaiListIndication] = value; }
        }

        /// <summary>
        /// Like its neighbours, this property has no logic of its own; all storage behaviour comes
        /// from the base indexer.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsInterestIndicationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsInterestIndicationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsInterestIndication
        {
            get { return ((EventState)this[Resources.QualcommEmbmsInterestIndication]); }
            set { this[Resources.QualcommEmbmsInterestIndication] = value; }
        }

        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommEmbmsSignalStrengthReportingDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommEmbmsSignalStrengthReportingName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommEmbmsSignalStrengthReporting
        {
            get { return ((EventState)this[Resources.QualcommEmbmsSignalStrengthReporting]); }
            set { this[Resources.QualcommEmbmsSignalStrengthReporting] = value; }
        }

        /// <summary>
        /// Event suffix aside, this property is built like the others; its resource keys keep that
        /// suffix, as in QualcommLteRrcCampedCellStatusEventName.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteRrcCampedCellStatusEventDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteRrcCampedCellStatusEventName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommLteRrcCampedCellStatusEvent
        {
            get { return ((EventState)this[Resources.QualcommLteRrcCampedCellStatusEvent]); }
            set { this[Resources.QualcommLteRrcCampedCellStatusEvent] = value; }
        }

        /// <summary>
        /// The last event switch; its accessors, like all the others, read and write through the
        /// same Resources key.
        /// </summary>
        [LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("QualcommLteRrcMcchChangeNotificationExternalEarfcnDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("QualcommLteRrcMcchChangeNotificationExternalEarfcnName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public EventState QualcommLteRrcMcchChangeNotificationExternalEarfcn
        {
            get { return ((EventState)this[Resources.QualcommLteRrcMcchChangeNotificationExternalEarfcn]); }
            set { this[Resources.QualcommLteRrcMcchChangeNotificationExternalEarfcn] = value; }
        }

        /// <summary>
        /// The deserialization constructor is needed so derived serializable types can chain to it;
        /// it reads nothing from info, since every value is held by the base.
        /// </summary>
        protected LogMaskSettingsLogMaskB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Overrides GetObjectData only to chain to the base, so the serialized data is exactly
        /// what the base writes and the properties above add no entries.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
