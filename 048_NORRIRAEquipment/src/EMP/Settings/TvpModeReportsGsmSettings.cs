using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Configuration;

using System.Drawing.Design;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.Configuration;

using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// The configuration of the EQ_TvpModeReportsGsm probe.
    /// </summary>
    /// <remarks>
    /// Forward the call to the base class that handles the persisten settings role.
    /// </remarks>
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpModeReportsGsmSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsGsmSettings"/> class.
        /// </summary>
        /// <remarks>
        /// Default constructor.
        /// </remarks>
        public TvpModeReportsGsmSettings() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsGsmSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The settings instance unique identity</param>
        /// <remarks>
		/// <para>
		/// Constructor that allows to specify a different type of the settings managed object. This
		///	allows to get the specific file to serialize or deserialize the settings.
		/// </para>
        /// </remarks>
        public TvpModeReportsGsmSettings(string instanceIdentity) : base(instanceIdentity)
        {
        }

		#region Public Methods

		/// <summary>
		/// Creates a string representation of the current object.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> representing the current object object.
		/// </returns>
		/// <remarks>
		/// Returns an empty string.
		/// </remarks>
		public override string ToString()
		{
			return String.Empty;
		}

		#endregion

        #region GSM - Host Management - HandoverAccessMessage
        /// <summary>
        /// Enables or disables logging of HandoverAccessMessage messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for HandoverAccessMessage message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeHandoverAccessMessageItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("HandoverAccessMessageName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("HandoverAccessMessageDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeHandoverAccessMessageItem HandoverAccessMessage
        {
            get { return (TvpModeReportsGsmProbeHandoverAccessMessageItem)this["HandoverAccessMessage"]; }
            set { this["HandoverAccessMessage"] = value; }
        }
        #endregion
        #region GSM - Host Management - RrState
        /// <summary>
        /// Enables or disables logging of RrState messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RrState message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRrStateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RrStateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RrStateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRrStateItem RrState
        {
            get { return (TvpModeReportsGsmProbeRrStateItem)this["RrState"]; }
            set { this["RrState"] = value; }
        }
        #endregion
        #region GSM - Host Management - MphState
        /// <summary>
        /// Enables or disables logging of MphState messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for MphState message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeMphStateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("MphStateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("MphStateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeMphStateItem MphState
        {
            get { return (TvpModeReportsGsmProbeMphStateItem)this["MphState"]; }
            set { this["MphState"] = value; }
        }
        #endregion
        #region GSM - Host Management - MphChannelReport
        /// <summary>
        /// Enables or disables logging of MphChannelReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for MphChannelReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeMphChannelReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("MphChannelReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("MphChannelReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeMphChannelReportItem MphChannelReport
        {
            get { return (TvpModeReportsGsmProbeMphChannelReportItem)this["MphChannelReport"]; }
            set { this["MphChannelReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - MphMeasurementReport
        /// <summary>
        /// Enables or disables logging of MphMeasurementReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for MphMeasurementReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeMphMeasurementReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("MphMeasurementReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("MphMeasurementReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeMphMeasurementReportItem MphMeasurementReport
        {
            get { return (TvpModeReportsGsmProbeMphMeasurementReportItem)this["MphMeasurementReport"]; }
            set { this["MphMeasurementReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - LlcState
        /// <summary>
        /// Enables or disables logging of LlcState messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for LlcState message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeLlcStateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("LlcStateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("LlcStateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeLlcStateItem LlcState
        {
            get { return (TvpModeReportsGsmProbeLlcStateItem)this["LlcState"]; }
            set { this["LlcState"] = value; }
        }
        #endregion
        #region GSM - Host Management - RlcMacState
        /// <summary>
        /// Enables or disables logging of RlcMacState messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RlcMacState message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRlcMacStateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RlcMacStateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RlcMacStateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRlcMacStateItem RlcMacState
        {
            get { return (TvpModeReportsGsmProbeRlcMacStateItem)this["RlcMacState"]; }
            set { this["RlcMacState"] = value; }
        }
        #endregion
        #region GSM - Host Management - CellReport
        /// <summary>
        /// Enables or disables logging of CellReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for CellReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeCellReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("CellReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("CellReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeCellReportItem CellReport
        {
            get { return (TvpModeReportsGsmProbeCellReportItem)this["CellReport"]; }
            set { this["CellReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - RlcMacThroughput
        /// <summary>
        /// Enables or disables logging of RlcMacThroughput messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RlcMacThroughput message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRlcMacThroughputItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RlcMacThroughputName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RlcMacThroughputDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRlcMacThroughputItem RlcMacThroughput
        {
            get { return (TvpModeReportsGsmProbeRlcMacThroughputItem)this["RlcMacThroughput"]; }
            set { this["RlcMacThroughput"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhBlockReportUl
        /// <summary>
        /// Enables or disables logging of PhBlockReportUl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhBlockReportUl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhBlockReportUlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhBlockReportUlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhBlockReportUlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhBlockReportUlItem PhBlockReportUl
        {
            get { return (TvpModeReportsGsmProbePhBlockReportUlItem)this["PhBlockReportUl"]; }
            set { this["PhBlockReportUl"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhBlockReportDl
        /// <summary>
        /// Enables or disables logging of PhBlockReportDl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhBlockReportDl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhBlockReportDlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhBlockReportDlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhBlockReportDlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhBlockReportDlItem PhBlockReportDl
        {
            get { return (TvpModeReportsGsmProbePhBlockReportDlItem)this["PhBlockReportDl"]; }
            set { this["PhBlockReportDl"] = value; }
        }
        #endregion
        #region GSM - Host Management - CellReselectionMeasurementReport
        /// <summary>
        /// Enables or disables logging of CellReselectionMeasurementReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for CellReselectionMeasurementReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeCellReselectionMeasurementReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("CellReselectionMeasurementReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("CellReselectionMeasurementReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeCellReselectionMeasurementReportItem CellReselectionMeasurementReport
        {
            get { return (TvpModeReportsGsmProbeCellReselectionMeasurementReportItem)this["CellReselectionMeasurementReport"]; }
            set { this["CellReselectionMeasurementReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - SndcpState
        /// <summary>
        /// Enables or disables logging of SndcpState messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for SndcpState message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeSndcpStateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("SndcpStateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("SndcpStateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeSndcpStateItem SndcpState
        {
            get { return (TvpModeReportsGsmProbeSndcpStateItem)this["SndcpState"]; }
            set { this["SndcpState"] = value; }
        }
        #endregion
        #region GSM - Host Management - SndcpBitrate
        /// <summary>
        /// Enables or disables logging of SndcpBitrate messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for SndcpBitrate message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeSndcpBitrateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("SndcpBitrateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("SndcpBitrateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeSndcpBitrateItem SndcpBitrate
        {
            get { return (TvpModeReportsGsmProbeSndcpBitrateItem)this["SndcpBitrate"]; }
            set { this["SndcpBitrate"] = value; }
        }
        #endregion
        #region GSM - Host Management - DlEvent
        /// <summary>
        /// Enables or disables logging of DlEvent messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for DlEvent message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeDlEventItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("DlEventName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("DlEventDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeDlEventItem DlEvent
        {
            get { return (TvpModeReportsGsmProbeDlEventItem)this["DlEvent"]; }
            set { this["DlEvent"] = value; }
        }
        #endregion
        #region GSM - Host Management - LlcEvent
        /// <summary>
        /// Enables or disables logging of LlcEvent messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for LlcEvent message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeLlcEventItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("LlcEventName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("LlcEventDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeLlcEventItem LlcEvent
        {
            get { return (TvpModeReportsGsmProbeLlcEventItem)this["LlcEvent"]; }
            set { this["LlcEvent"] = value; }
        }
        #endregion
        #region GSM - Host Management - LlcBitrate
        /// <summary>
        /// Enables or disables logging of LlcBitrate messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for LlcBitrate message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeLlcBitrateItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("LlcBitrateName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("LlcBitrateDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeLlcBitrateItem LlcBitrate
        {
            get { return (TvpModeReportsGsmProbeLlcBitrateItem)this["LlcBitrate"]; }
            set { this["LlcBitrate"] = value; }
        }
        #endregion
        #region GSM - Host Management - BaList
        /// <summary>
        /// Enables or disables logging of BaList messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for BaList message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeBaListItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("BaListName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("BaListDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeBaListItem BaList
        {
            get { return (TvpModeReportsGsmProbeBaListItem)this["BaList"]; }
            set { this["BaList"] = value; }
        }
        #endregion
        #region GSM - Host Management - ChannelModeReport
        /// <summary>
        /// Enables or disables logging of ChannelModeReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for ChannelModeReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeChannelModeReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("ChannelModeReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("ChannelModeReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeChannelModeReportItem ChannelModeReport
        {
            get { return (TvpModeReportsGsmProbeChannelModeReportItem)this["ChannelModeReport"]; }
            set { this["ChannelModeReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - RrEventReport
        /// <summary>
        /// Enables or disables logging of RrEventReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RrEventReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRrEventReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RrEventReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RrEventReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRrEventReportItem RrEventReport
        {
            get { return (TvpModeReportsGsmProbeRrEventReportItem)this["RrEventReport"]; }
            set { this["RrEventReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - RrGprsTbfReport
        /// <summary>
        /// Enables or disables logging of RrGprsTbfReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RrGprsTbfReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRrGprsTbfReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RrGprsTbfReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RrGprsTbfReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRrGprsTbfReportItem RrGprsTbfReport
        {
            get { return (TvpModeReportsGsmProbeRrGprsTbfReportItem)this["RrGprsTbfReport"]; }
            set { this["RrGprsTbfReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhBurstReport
        /// <summary>
        /// Enables or disables logging of PhBurstReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhBurstReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhBurstReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhBurstReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhBurstReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhBurstReportItem PhBurstReport
        {
            get { return (TvpModeReportsGsmProbePhBurstReportItem)this["PhBurstReport"]; }
            set { this["PhBurstReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - RrCellReport
        /// <summary>
        /// Enables or disables logging of RrCellReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for RrCellReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeRrCellReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RrCellReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("RrCellReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeRrCellReportItem RrCellReport
        {
            get { return (TvpModeReportsGsmProbeRrCellReportItem)this["RrCellReport"]; }
            set { this["RrCellReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhPdchBlockHeaderUl
        /// <summary>
        /// Enables or disables logging of PhPdchBlockHeaderUl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhPdchBlockHeaderUl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhPdchBlockHeaderUlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhPdchBlockHeaderUlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhPdchBlockHeaderUlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhPdchBlockHeaderUlItem PhPdchBlockHeaderUl
        {
            get { return (TvpModeReportsGsmProbePhPdchBlockHeaderUlItem)this["PhPdchBlockHeaderUl"]; }
            set { this["PhPdchBlockHeaderUl"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhPdchBlockHeaderDl
        /// <summary>
        /// Enables or disables logging of PhPdchBlockHeaderDl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhPdchBlockHeaderDl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhPdchBlockHeaderDlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhPdchBlockHeaderDlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhPdchBlockHeaderDlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhPdchBlockHeaderDlItem PhPdchBlockHeaderDl
        {
            get { return (TvpModeReportsGsmProbePhPdchBlockHeaderDlItem)this["PhPdchBlockHeaderDl"]; }
            set { this["PhPdchBlockHeaderDl"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhBurstCIReport
        /// <summary>
        /// Enables or disables logging of PhBurstCIReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhBurstCIReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhBurstCIReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhBurstCIReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhBurstCIReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhBurstCIReportItem PhBurstCIReport
        {
            get { return (TvpModeReportsGsmProbePhBurstCIReportItem)this["PhBurstCIReport"]; }
            set { this["PhBurstCIReport"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhPdchBlockReportUl
        /// <summary>
        /// Enables or disables logging of PhPdchBlockReportUl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhPdchBlockReportUl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhPdchBlockReportUlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhPdchBlockReportUlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhPdchBlockReportUlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhPdchBlockReportUlItem PhPdchBlockReportUl
        {
            get { return (TvpModeReportsGsmProbePhPdchBlockReportUlItem)this["PhPdchBlockReportUl"]; }
            set { this["PhPdchBlockReportUl"] = value; }
        }
        #endregion
        #region GSM - Host Management - PhPdchBlockReportDl
        /// <summary>
        /// Enables or disables logging of PhPdchBlockReportDl messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for PhPdchBlockReportDl message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbePhPdchBlockReportDlItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("PhPdchBlockReportDlName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("PhPdchBlockReportDlDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbePhPdchBlockReportDlItem PhPdchBlockReportDl
        {
            get { return (TvpModeReportsGsmProbePhPdchBlockReportDlItem)this["PhPdchBlockReportDl"]; }
            set { this["PhPdchBlockReportDl"] = value; }
        }
        #endregion
        #region GSM - Host Management - MphNeighborPribeniaReport
        /// <summary>
        /// Enables or disables logging of MphNeighborPribeniaReport messages.
        /// </summary>
        /// <remarks>
        /// Get the current value for MphNeighborPribeniaReport message group or update the current value with a new value (<see cref="TvpModeReportsGsmProbeMphNeighborPribeniaReportItem"/>).
        /// The enum containes the following values: Off or On.
        /// </remarks>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("MphNeighborPribeniaReportName", typeof(TvpModeReportsGsmResources))]
        [LocalizedDescription("MphNeighborPribeniaReportDescription", typeof(TvpModeReportsGsmResources))]
        [LocalizedCategory("TvpModeReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [UserScopedSettingAttribute()]
        public TvpModeReportsGsmProbeMphNeighborPribeniaReportItem MphNeighborPribeniaReport
        {
            get { return (TvpModeReportsGsmProbeMphNeighborPribeniaReportItem)this["MphNeighborPribeniaReport"]; }
            set { this["MphNeighborPribeniaReport"] = value; }
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsGsmSettings"/> class.
        /// </summary>
        /// <remarks>
        /// Forwards the call to the base class.
        /// </remarks>
        protected TvpModeReportsGsmSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
