/*
 * Declares a group of user-scoped log-packet and event settings for a log mask. Each property
 * reads and writes the inherited indexer under a string key equal to its own name, casting the
 * stored object back to a LogState or EventState. Attributes mark each property as browsable and
 * pull its category, display name and description from resource keys, with an enum-description
 * converter for display. The constructors only pass their arguments to the base class, and
 * serialization likewise defers entirely to the base.
 */
using System.Runtime.Serialization;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Defines the log mask settings.
    /// </summary>
    /// <createDate>10/04/2017</createDate>
    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        #region Log Packets
        /// <summary>
        /// The resource keys follow one rule: the display-name key is the property name plus "Name"
        /// and the description key is the property name plus "Description". A renamed property
        /// needs its indexer keys and resource keys renamed with it. Otherwise the property keeps
        /// using the old entry and text.
        /// </summary>
        [UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("WcdmaPnLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("WcdmaPnLogPacketDescription", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState WcdmaPnLogPacket
		{
			// The indexer returns object, so this cast unboxes it. If the entry holds null,
			// unboxing to the enum value type throws NullReferenceException. The getter therefore
			// depends on the entry already holding a LogState.
			get { return (LogMaskSettingsBase.LogState)base["WcdmaPnLogPacket"]; }
			// The enum is boxed and stored under the same key the getter reads. The value is
			// stored as given, and this setter does no range check.
			set { base["WcdmaPnLogPacket"] = value; }
		}

		/// <summary>
		/// Same get/set pattern as WcdmaPnLogPacket, but the key carries "Step1Version2". The
		/// getter and setter strings must stay identical to each other and to the property name.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("WcdmaCmInterfStep1Version2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("WcdmaCmInterfStep1Version2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState WcdmaCmInterfStep1Version2
		{
			get { return (LogMaskSettingsBase.LogState)base["WcdmaCmInterfStep1Version2"]; }
			set { base["WcdmaCmInterfStep1Version2"] = value; }
		}

		/// <summary>
		/// Shares the "WcdmaCmInterf" prefix with the property above but uses a separate key, so
		/// the two hold separate states.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("WcdmaCmInterfPnVersion2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("WcdmaCmInterfPnVersion2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState WcdmaCmInterfPnVersion2
		{
			get { return (LogMaskSettingsBase.LogState)base["WcdmaCmInterfPnVersion2"]; }
			set { base["WcdmaCmInterfPnVersion2"] = value; }
		}

		/// <summary>
		/// Uses the "Edition2" suffix. Its key, resource keys and property name must all carry the
		/// same suffix.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("WcdmaAgcEdition2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("WcdmaAgcEdition2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState WcdmaAgcEdition2
		{
			get { return (LogMaskSettingsBase.LogState)base["WcdmaAgcEdition2"]; }
			set { base["WcdmaAgcEdition2"] = value; }
		}

		/// <summary>
		/// Same pattern under the "LogsCategory" resource key, so it appears with the other log
		/// packets rather than the events.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("WcdmaPnSearchLogPacketEdition2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("WcdmaPnSearchLogPacketEdition2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState WcdmaPnSearchLogPacketEdition2
		{
			get { return (LogMaskSettingsBase.LogState)base["WcdmaPnSearchLogPacketEdition2"]; }
			set { base["WcdmaPnSearchLogPacketEdition2"] = value; }
		}

		/// <summary>
		/// A LogState setting like the others; only the key string and resource keys differ.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("FlexibleDlRlcAmPduLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("FlexibleDlRlcAmPduLogPacketDescription", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState FlexibleDlRlcAmPduLogPacket
		{
			get { return (LogMaskSettingsBase.LogState)base["FlexibleDlRlcAmPduLogPacket"]; }
			set { base["FlexibleDlRlcAmPduLogPacket"] = value; }
		}

		/// <summary>
		/// The key is spelled out in full in both accessors. A typo in just one of them would split
		/// the reads and writes across two entries.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("HsScchStatisticsLogPacketEdition2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("HsScchStatisticsLogPacketEdition2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState HsScchStatisticsLogPacketEdition2
		{
			get { return (LogMaskSettingsBase.LogState)base["HsScchStatisticsLogPacketEdition2"]; }
			set { base["HsScchStatisticsLogPacketEdition2"] = value; }
		}

		/// <summary>
		/// The last property of the log-packet group; like the others it casts to LogState.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
        [LocalizedCategoryAttribute("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("HsCqiStatisticsLogPacketEdition2Name", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("HsCqiStatisticsLogPacketEdition2Description", typeof(Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.LogState HsCqiStatisticsLogPacketEdition2
		{
			get { return (LogMaskSettingsBase.LogState)base["HsCqiStatisticsLogPacketEdition2"]; }
			set { base["HsCqiStatisticsLogPacketEdition2"] = value; }
		}
        #endregion

        #region Events
        /// <summary>
        /// From here on the properties are typed EventState instead of LogState and use the
        /// "EventsCategory" resource key. Event settings are therefore grouped apart from log
        /// packets, and their values come from a different enum.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategoryAttribute("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("QualcommWcdmaRlFailureEventName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("QualcommWcdmaRlFailureEventDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.EventState QualcommWcdmaRlFailureEvent
        {
            // Casts to EventState, so the stored entry for this key has to be an EventState rather
            // than a LogState.
            get { return (LogMaskSettingsBase.EventState)base["QualcommWcdmaRlFailureEvent"]; }
            set { base["QualcommWcdmaRlFailureEvent"] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategoryAttribute("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("QualcommWcdmaCallDroppedEventName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("QualcommWcdmaCallDroppedEventDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.EventState QualcommWcdmaCallDroppedEvent
        {
            get { return (LogMaskSettingsBase.EventState)base["QualcommWcdmaCallDroppedEvent"]; }
            set { base["QualcommWcdmaCallDroppedEvent"] = value; }
        }

        /// <summary>
        /// Same EventState pattern. Its key and resource keys are derived from the property name in
        /// the same way as the log packets.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategoryAttribute("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("QualcommWcdmaRrcStateEventName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("QualcommWcdmaRrcStateEventDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.EventState QualcommWcdmaRrcStateEvent
        {
            get { return (LogMaskSettingsBase.EventState)base["QualcommWcdmaRrcStateEvent"]; }
            set { base["QualcommWcdmaRrcStateEvent"] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategoryAttribute("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("QualcommWcdmaOutOfServiceEventName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("QualcommWcdmaOutOfServiceEventDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.EventState QualcommWcdmaOutOfServiceEvent
        {
            get { return (LogMaskSettingsBase.EventState)base["QualcommWcdmaOutOfServiceEvent"]; }
            set { base["QualcommWcdmaOutOfServiceEvent"] = value; }
        }

        /// <summary>
        /// The last event setting; its getter and setter use the same key string.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategoryAttribute("EventsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("QualcommWcdmaCmStateChangedEventName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("QualcommWcdmaCmStateChangedEventDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.EventState QualcommWcdmaCmStateChangedEvent
        {
            get { return (LogMaskSettingsBase.EventState)base["QualcommWcdmaCmStateChangedEvent"]; }
            set { base["QualcommWcdmaCmStateChangedEvent"] = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsLogMask4"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity to uniquely identify this settings.</param>
        // The derived models' masks (MSM6275, MSM7200) are made without an instance identity, as LogMask1Generic's.
        protected LogMaskSettingsLogMask4()
            : base()
        {
        }

        /// <summary>
        /// Passes the identity string unchanged to the base constructor, so two instances built
        /// with different identities are told apart only by how the base uses that string.
        /// </summary>
        protected LogMaskSettingsLogMask4(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsLogMask4"/> class.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serializtion streaming context.</param>
        protected LogMaskSettingsLogMask4(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Method Invoked when serializing the object.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // No extra data is written here. The values live in base storage and are reached by
            // key, so the base writes them. The serialization constructor above likewise restores
            // state only through the base.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
