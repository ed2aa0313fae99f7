/*
 * Declares eighteen enum-valued settings, fifteen log states and three event states, for a
 * concrete subclass of this abstract class to expose. Each property reads and writes the inherited
 * string indexer under a key identical to its own name, and casts the result back to
 * LogMaskSettingsBase.LogState or EventState. The attributes hold no logic here: they supply
 * resource keys for display name, description and category, the System.Configuration per-user
 * marker, a type converter, and a Browsable flag that decides whether a property grid lists the
 * entry. The class declares no fields and its properties need no order of calls.
 */
using System.Xml.Serialization;
using System.Configuration;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using System.ComponentModel;
using NORRIRA.Domain;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
	public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
	{
		#region LogSettings

		/// <summary>
		/// This property is typed with the unqualified LogState, which is the same nested type as
		/// LogMaskSettingsBase.LogState because a derived class has its base class's nested types
		/// in scope; every other log property spells the full name.
		/// </summary>
		[LocalizedDisplayName("L1HoppingArfcnsName", typeof(Properties.Resources))]
		[LocalizedDescription("L1HoppingArfcnsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogState L1HoppingArfcns
		{
			get
			{
				// The key string is matched to the property name only by hand and nothing checks
				// it at compile time, so renaming the property without changing this key, or the
				// reverse, unties the property from its stored value.
				return (LogMaskSettingsBase.LogState)this["L1HoppingArfcns"];
			}
			set
			{
				// This setter does no range check of its own, so any LogState value is passed to
				// the indexer, including a numeric value cast to LogState that has no named
				// member.
				this["L1HoppingArfcns"] = value;
			}
		}

		/// <summary>
		/// Browsable(false) hides TransmitScheduledResults from a property grid only; it stays
		/// readable and writable from code and keeps its user-scoped marker, as does every hidden
		/// entry in this file.
		/// </summary>
		[LocalizedDisplayName("TransmitScheduledResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("TransmitScheduledResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState TransmitScheduledResults
		{
			get
			{
				// The explicit cast converts the indexer's result back to the enum, so a value of
				// some other type stored under this key makes the getter fail at run time and not
				// at compile time.
				return (LogMaskSettingsBase.LogState)this["TransmitScheduledResults"];
			}
			set
			{
				this["TransmitScheduledResults"] = value;
			}
		}

		/// <summary>
		/// L1BurstMetricsA through L1BurstMetricsD are four visible entries in LogsCategory; with
		/// Browsable(true) a property grid lists them and uses EnumDescriptionConverter as the
		/// converter for each value.
		/// </summary>
		[LocalizedDisplayName("L1BurstMetricsAName", typeof(Properties.Resources))]
		[LocalizedDescription("L1BurstMetricsADescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1BurstMetricsA
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1BurstMetricsA"];
			}
			set
			{
				this["L1BurstMetricsA"] = value;
			}
		}

		[LocalizedDisplayName("L1BurstMetricsBName", typeof(Properties.Resources))]
		[LocalizedDescription("L1BurstMetricsBDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1BurstMetricsB
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1BurstMetricsB"];
			}
			set
			{
				this["L1BurstMetricsB"] = value;
			}
		}

		/// <summary>
		/// Each resource key is the property name with Name or Description appended, so adding a
		/// setting in this set needs matching entries in Properties.Resources under those exact
		/// keys.
		/// </summary>
		[LocalizedDisplayName("L1BurstMetricsCName", typeof(Properties.Resources))]
		[LocalizedDescription("L1BurstMetricsCDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1BurstMetricsC
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1BurstMetricsC"];
			}
			set
			{
				this["L1BurstMetricsC"] = value;
			}
		}

		[LocalizedDisplayName("L1BurstMetricsDName", typeof(Properties.Resources))]
		[LocalizedDescription("L1BurstMetricsDDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1BurstMetricsD
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1BurstMetricsD"];
			}
			set
			{
				this["L1BurstMetricsD"] = value;
			}
		}

		/// <summary>
		/// The L1MessageMetrics entries A to D follow the same layout as the burst metrics set:
		/// visible, in LogsCategory, each with its own indexer key and resource keys.
		/// </summary>
		[LocalizedDisplayName("L1MessageMetricsAName", typeof(Properties.Resources))]
		[LocalizedDescription("L1MessageMetricsADescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1MessageMetricsA
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1MessageMetricsA"];
			}
			set
			{
				this["L1MessageMetricsA"] = value;
			}
		}

		[LocalizedDisplayName("L1MessageMetricsBName", typeof(Properties.Resources))]
		[LocalizedDescription("L1MessageMetricsBDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1MessageMetricsB
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1MessageMetricsB"];
			}
			set
			{
				this["L1MessageMetricsB"] = value;
			}
		}

		[LocalizedDisplayName("L1MessageMetricsCName", typeof(Properties.Resources))]
		[LocalizedDescription("L1MessageMetricsCDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1MessageMetricsC
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1MessageMetricsC"];
			}
			set
			{
				this["L1MessageMetricsC"] = value;
			}
		}

		[LocalizedDisplayName("L1MessageMetricsDName", typeof(Properties.Resources))]
		[LocalizedDescription("L1MessageMetricsDDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState L1MessageMetricsD
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["L1MessageMetricsD"];
			}
			set
			{
				this["L1MessageMetricsD"] = value;
			}
		}

		/// <summary>
		/// All five remaining log entries, from here to the end of the region, are
		/// Browsable(false); with the first two that makes seven hidden and eight visible log
		/// settings.
		/// </summary>
		[LocalizedDisplayName("DlptcchBurstMetricName", typeof(Properties.Resources))]
		[LocalizedDescription("DlptcchBurstMetricDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState DlptcchBurstMetric
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["DlptcchBurstMetric"];
			}
			set
			{
				this["DlptcchBurstMetric"] = value;
			}
		}

		[LocalizedDisplayName("DlptcchMessageMetricName", typeof(Properties.Resources))]
		[LocalizedDescription("DlptcchMessageMetricDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState DlptcchMessageMetric
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["DlptcchMessageMetric"];
			}
			set
			{
				this["DlptcchMessageMetric"] = value;
			}
		}

		/// <summary>
		/// UplinkTbfDataBlockCount stores a LogState like the others, despite its name; this
		/// property holds no count of its own.
		/// </summary>
		[LocalizedDisplayName("UplinkTbfDataBlockCountName", typeof(Properties.Resources))]
		[LocalizedDescription("UplinkTbfDataBlockCountDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState UplinkTbfDataBlockCount
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["UplinkTbfDataBlockCount"];
			}
			set
			{
				this["UplinkTbfDataBlockCount"] = value;
			}
		}

		/// <summary>
		/// The longest name here is repeated in four strings, two resource keys and two indexer
		/// keys, all of which must change together if the property is renamed.
		/// </summary>
		[LocalizedDisplayName("DownlinkPayloadBitStreamInSrbLoopbackModeName", typeof(Properties.Resources))]
		[LocalizedDescription("DownlinkPayloadBitStreamInSrbLoopbackModeDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState DownlinkPayloadBitStreamInSrbLoopbackMode
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["DownlinkPayloadBitStreamInSrbLoopbackMode"];
			}
			set
			{
				this["DownlinkPayloadBitStreamInSrbLoopbackMode"] = value;
			}
		}

		/// <summary>
		/// Last entry of the log region; it is hidden like the four before it.
		/// </summary>
		[LocalizedDisplayName("WmsCellBroadcastReceiveName", typeof(Properties.Resources))]
		[LocalizedDescription("WmsCellBroadcastReceiveDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState WmsCellBroadcastReceive
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["WmsCellBroadcastReceive"];
			}
			set
			{
				this["WmsCellBroadcastReceive"] = value;
			}
		}

		#endregion

		#region EventSettings

		/// <summary>
		/// Event settings are typed EventState and use the EventsCategory resource key, so a
		/// property grid that groups by category shows them apart from the log entries; all three
		/// are Browsable(true).
		/// </summary>
		[LocalizedDisplayName("RandomAccessRequestEventName", typeof(Properties.Resources))]
		[LocalizedDescription("RandomAccessRequestEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.EventState RandomAccessRequestEvent
		{
			get
			{
				// This cast targets EventState, so the value stored under this key has to be an
				// EventState; a LogState stored here would make the getter fail even though both
				// enums go through the same indexer.
				return (LogMaskSettingsBase.EventState)this["RandomAccessRequestEvent"];
			}
			set
			{
				this["RandomAccessRequestEvent"] = value;
			}
		}

		[LocalizedDisplayName("QualcommGsmLinkFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommGsmLinkFailureEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.EventState QualcommGsmLinkFailureEvent
		{
			get
			{
				// Like every getter here, this one returns the stored value as it stands, with no
				// fallback inside the property if the key holds an unexpected value.
				return (LogMaskSettingsBase.EventState)this["QualcommGsmLinkFailureEvent"];
			}
			set
			{
				this["QualcommGsmLinkFailureEvent"] = value;
			}
		}

		[LocalizedDisplayName("QualcommGsmRrOutOfServiceEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommGsmRrOutOfServiceEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(true)]
		public LogMaskSettingsBase.EventState QualcommGsmRrOutOfServiceEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)this["QualcommGsmRrOutOfServiceEvent"];
			}
			set
			{
				// Event and log keys share one string indexer, so an event key must not repeat any
				// log key; two properties with the same key would read and write one stored value.
				this["QualcommGsmRrOutOfServiceEvent"] = value;
			}
		}

		#endregion
	}
}
