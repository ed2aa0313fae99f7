using System.ComponentModel;
using System.Configuration;
using System.Runtime.CompilerServices;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
	public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
	{
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteRrcIratReselFromEutranFailureEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteRrcIratReselFromEutranFailureEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteRrcIratReselFromEutranFailureEvent
		{
			get
			{
				return (EventState)this["QualcommLteRrcIratReselFromEutranFailureEvent"];
			}
			set
			{
				this["QualcommLteRrcIratReselFromEutranFailureEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEmmTimerStartEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEmmTimerStartEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteEmmTimerStartEvent
		{
			get
			{
				return (EventState)this["QualcommLteEmmTimerStartEvent"];
			}
			set
			{
				this["QualcommLteEmmTimerStartEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEmmTimerExpiryEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEmmTimerExpiryEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteEmmTimerExpiryEvent
		{
			get
			{
				return (EventState)this["QualcommLteEmmTimerExpiryEvent"];
			}
			set
			{
				this["QualcommLteEmmTimerExpiryEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEsmTimerStartEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEsmTimerStartEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteEsmTimerStartEvent
		{
			get
			{
				return (EventState)this["QualcommLteEsmTimerStartEvent"];
			}
			set
			{
				this["QualcommLteEsmTimerStartEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEsmTimerExpiryEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEsmTimerExpiryEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteEsmTimerExpiryEvent
		{
			get
			{
				return (EventState)this["QualcommLteEsmTimerExpiryEvent"];
			}
			set
			{
				this["QualcommLteEsmTimerExpiryEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEvtadorSrRequestEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEvtadorSrRequestEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteEvtadorSrRequestEvent
		{
			get
			{
				return (EventState)this["QualcommLteEvtadorSrRequestEvent"];
			}
			set
			{
				this["QualcommLteEvtadorSrRequestEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteMacTimerEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteMacTimerEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteMacTimerEvent
		{
			get
			{
				return (EventState)this["QualcommLteMacTimerEvent"];
			}
			set
			{
				this["QualcommLteMacTimerEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteMl1PhrReportEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteMl1PhrReportEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteMl1PhrReportEvent
		{
			get
			{
				return (EventState)this["QualcommLteMl1PhrReportEvent"];
			}
			set
			{
				this["QualcommLteMl1PhrReportEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteRrcCellReselStartedEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteRrcCellReselStartedEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteRrcCellReselStartedEvent
		{
			get
			{
				return (EventState)this["QualcommLteRrcCellReselStartedEvent"];
			}
			set
			{
				this["QualcommLteRrcCellReselStartedEvent"] = value;
			}
		}
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("EventsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteRrcRadioLinkFailureStatEventDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteRrcRadioLinkFailureStatEventName", typeof(Resources))]
		[UserScopedSetting]
		public EventState QualcommLteRrcRadioLinkFailureStatEvent
		{
			get
			{
				return (EventState)this["QualcommLteRrcRadioLinkFailureStatEvent"];
			}
			set
			{
				this["QualcommLteRrcRadioLinkFailureStatEvent"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteMacBufferStatusDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteMacBufferStatusName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteMacBufferStatus
		{
			get
			{
				return (LogState)this["QualcommLteMacBufferStatus"];
			}
			set
			{
				this["QualcommLteMacBufferStatus"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteRlcDownlinkConfigurationDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteRlcDownlinkConfigurationName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteRlcDownlinkConfiguration
		{
			get
			{
				return (LogState)this["QualcommLteRlcDownlinkConfiguration"];
			}
			set
			{
				this["QualcommLteRlcDownlinkConfiguration"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteRrcEmbmsBearerInfoListDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteRrcEmbmsBearerInfoListName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteRrcEmbmsBearerInfoList
		{
			get
			{
				return (LogState)this["QualcommLteRrcEmbmsBearerInfoList"];
			}
			set
			{
				this["QualcommLteRrcEmbmsBearerInfoList"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEmbmsQoSWarningIndicationDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEmbmsQoSWarningIndicationName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteEmbmsQoSWarningIndication
		{
			get
			{
				return (LogState)this["QualcommLteEmbmsQoSWarningIndication"];
			}
			set
			{
				this["QualcommLteEmbmsQoSWarningIndication"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteLl1EmbmsWhitenedMatricesDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteLl1EmbmsWhitenedMatricesName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteLl1EmbmsWhitenedMatrices
		{
			get
			{
				return (LogState)this["QualcommLteLl1EmbmsWhitenedMatrices"];
			}
			set
			{
				this["QualcommLteLl1EmbmsWhitenedMatrices"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteEmbmsCerDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteEmbmsCerName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteEmbmsCer
		{
			get
			{
				return (LogState)this["QualcommLteEmbmsCer"];
			}
			set
			{
				this["QualcommLteEmbmsCer"] = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDescription("QualcommLteMl1MsiConfigDescription", typeof(Resources))]
		[LocalizedDisplayName("QualcommLteMl1MsiConfigName", typeof(Resources))]
		[UserScopedSetting]
		public LogState QualcommLteMl1MsiConfig
		{
			get
			{
				return (LogState)this["QualcommLteMl1MsiConfig"];
			}
			set
			{
				this["QualcommLteMl1MsiConfig"] = value;
			}
		}
	}
}
