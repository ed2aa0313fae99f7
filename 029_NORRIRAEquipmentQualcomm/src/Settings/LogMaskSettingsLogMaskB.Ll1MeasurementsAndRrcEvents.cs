namespace NORRIRA.Equipment.Qualcomm.Settings
{
	using System.Configuration;
	using System.Linq;
	using System.ComponentModel;
	using System.Diagnostics.Contracts;

	using NORRIRA.Configuration;
	using NORRIRA.Domain.License;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Equipment.Qualcomm;
	using NORRIRA.Equipment.Data;

	/// <summary>
	/// Implements Log Mask setting B.
	/// </summary>
	public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
	{
		#region Root

		#region Events
		/// <summary>
		/// Gets or sets the qualcomm LTE l1 neighbor cell measurements and tracking event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteLl1NeighborCellMeasurementsAndTrackingName", typeof(Properties.Resources))]
		[LocalizedDescription("LteLl1NeighborCellMeasurementsAndTrackingDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteLl1NeighborCellMeasurementsAndTracking
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		#endregion Events
    
		#region Logs

		/// <summary>
		/// Gets or sets the qualcomm LTE l1 PSS results log.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteLl1PssResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("LteLl1PssResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteLl1PssResults
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE l1 SSS results log.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteLl1SssResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("LteLl1SssResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteLl1SssResults
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE l1 serving cell measurement results log.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteLl1ServingCellMeasurementResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("LteLl1ServingCellMeasurementResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteLl1ServingCellMeasurementResults
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the LTE ML1 gm tx report.
		/// </summary>		
		[Browsable(true)]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteMl1GmTxReportName", typeof(Properties.Resources))]
		[LocalizedDescription("LteMl1GmTxReportDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteMl1GmTxReport
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the LTE pdcp dl data pdu.
		/// </summary>		
		[Browsable(true)]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LtePdcpDlDataPduName", typeof(Properties.Resources))]
		[LocalizedDescription("LtePdcpDlDataPduDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LtePdcpDlDataPdu
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the LTE pdcp ul data pdu.
		/// </summary>		
		[Browsable(true)]
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LtePdcpUlDataPduName", typeof(Properties.Resources))]
		[LocalizedDescription("LtePdcpUlDataPduDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LtePdcpUlDataPdu
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE l1 PDCCH decoding results log.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteL1PDCCHDecodingResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("LteL1PDCCHDecodingResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteL1PDCCHDecodingResults
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE l1 initial acquisition results log.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("LteMl1InitialAcquisitionResultsName", typeof(Properties.Resources))]
		[LocalizedDescription("LteMl1InitialAcquisitionResultsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
		[NotifyParentProperty(true)]
		public LogState LteMl1InitialAcquisitionResults
		{
			get { return (LogState)this[""]; }
			set { this[""] = value; }
		}

		#endregion Logs
    
		#region Events

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC timer status event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcTimerStatusEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcTimerStatusEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcTimerStatusEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC cell resel failure event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcCellReselFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcCellReselFailureEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcCellReselFailureEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC state change event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcStateChangeEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcStateChangeEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcStateChangeEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC out of service event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcOutOfServiceEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcOutOfServiceEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcOutOfServiceEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC radio link failure event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcRadioLinkFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcRadioLinkFailureEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcRadioLinkFailureEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC ho failure event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcHoFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcHoFailureEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcHoFailureEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC mobility from eutran started event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcMobilityFromEutranStartedEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcMobilityFromEutranStartedEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcMobilityFromEutranStartedEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}

		/// <summary>
		/// Gets or sets the qualcomm LTE RRC irat ho rrom eutran failure event.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("QualcommLteRrcIratHoRromEutranFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription("QualcommLteRrcIratHoRromEutranFailureEventDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EventsCategory", typeof(Properties.Resources))]
		public EventState QualcommLteRrcIratHoRromEutranFailureEvent
		{
			get { return (EventState)this[""]; }
			set { this[""] = value; }
		}
		#endregion Events

		#endregion Root  
	}
}
