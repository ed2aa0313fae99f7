/*
 * Holds a probe's per-user WCDMA report settings as typed properties. Each property reads and
 * writes its value through the base class's string-keyed indexer, so the value lives in the base
 * settings store and not in fields of this class. The SettingsProvider attribute names
 * PersistentSettingsProvider as the provider for these settings. Every property has the same
 * localized category key and its own localized name and description keys, so an editor that reads
 * these attributes shows them as one group. The base class is built from no arguments, an instance
 * identity or serialization data.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Equipment.EMP.Properties;
using Res = NORRIRA.Equipment.EMP.Properties.TvpModeReportsWcdmaResources;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
  /// <summary>
  /// Probe Tvp TvpModeReportsWcdmaSettings.
  /// </summary>
  [Serializable]
  [SettingsProvider(typeof(PersistentSettingsProvider))]
  public class TvpModeReportsWcdmaSettings : ProbeSettingsBase
  {
    #region Constructor

    /// <summary>
    /// Leaves all setup to the base parameterless constructor and assigns no report item, so each
    /// property starts with whatever the base store gives back for its key.
    /// </summary>
    public TvpModeReportsWcdmaSettings()
    {
    }

    /// <summary>
    /// Hands the identity straight to the base constructor; this class does not store or read it
    /// itself.
    /// </summary>
    public TvpModeReportsWcdmaSettings(string instanceIdentity)
      : base(instanceIdentity)
    {
    }

    #endregion Constructor

    #region Public Methods

    /// <summary>
    /// Overrides Object.ToString, which would otherwise return the type's full name, so any display
    /// that calls ToString on this object shows blank text.
    /// </summary>
    public override string ToString()
    {
      return String.Empty;
    }

    #endregion Public Methods

    #region Tvp Form Filters

    

    #region TxPowerReport

    /// <summary>
    /// The category key comes from the shared Resources type, which the alias at the top points at,
    /// and not from Res. Every property below uses the same key "TvpModeReportsWcdmaName", which
    /// keeps them in one category. Only the display name and description keys come from the WCDMA
    /// resource type.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("TxPowerReportName", typeof(Res))]
    [LocalizedDescription("TxPowerReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeTxPowerReportItem TxPowerReport
    {
        // The direct cast throws InvalidCastException if the value stored under this key is not a
        // TvpModeReportsWcdmaProbeTxPowerReportItem. The literal key must match the one in the
        // setter, or a write and a later read would use different entries.
        get { return (TvpModeReportsWcdmaProbeTxPowerReportItem)this["TxPowerReport"]; }
        // The value is stored as given, with no checks or copying in this class. Any validation of
        // the item has to happen in the item type or in the base indexer.
        set { this["TxPowerReport"] = value; }
    }

    #endregion TxPowerReport

    #region RrcStateMessage

    /// <summary>
    /// NotifyParentProperty(true) asks a property-grid editor to treat a change to one of the
    /// item's nested properties as a change to this property, so the parent entry refreshes too.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcStateMessageName", typeof(Res))]
    [LocalizedDescription("RrcStateMessageDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcStateMessageItem RrcStateMessage
    {
        // Same pattern as the other getters: the key is the property name spelled exactly.
        // Renaming the property without its key string would keep the value under the old name.
        get { return (TvpModeReportsWcdmaProbeRrcStateMessageItem)this["RrcStateMessage"]; }
        set { this["RrcStateMessage"] = value; }
    }

    #endregion RrcStateMessage

    #region RrcMeasurementReport

    /// <summary>
    /// UserScopedSetting marks this value as per-user in the System.Configuration settings model.
    /// Under that model, user-scoped values may be changed and saved at run time, unlike
    /// application-scoped ones.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcMeasurementReportName", typeof(Res))]
    [LocalizedDescription("RrcMeasurementReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcMeasurementReportItem RrcMeasurementReport
    {
        // Each property casts to its own item type, so keys must not be shared between two
        // properties of different types. If they were, one getter would fail on the other's value.
        get { return (TvpModeReportsWcdmaProbeRrcMeasurementReportItem)this["RrcMeasurementReport"]; }
        set { this["RrcMeasurementReport"] = value; }
    }

    #endregion RrcMeasurementReport

    #region TrchBitrateMessage

    /// <summary>
    /// Browsable(true) lets designers and property grids list this property. Setting it to false
    /// would hide the entry from such editors without changing how it is stored.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("TrchBitrateMessageName", typeof(Res))]
    [LocalizedDescription("TrchBitrateMessageDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeTrchBitrateMessageItem TrchBitrateMessage
    {
        get { return (TvpModeReportsWcdmaProbeTrchBitrateMessageItem)this["TrchBitrateMessage"]; }
        set { this["TrchBitrateMessage"] = value; }
    }

    #endregion TrchBitrateMessage

    #region CellSelReselMessage

    /// <summary>
    /// Name and description keys follow the pattern of property name plus "Name" or "Description".
    /// They are looked up by this exact text in Res, so a key missing from that resource type
    /// leaves the label without its localized text.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("CellSelReselMessageName", typeof(Res))]
    [LocalizedDescription("CellSelReselMessageDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeCellSelReselMessageItem CellSelReselMessage
    {
        get { return (TvpModeReportsWcdmaProbeCellSelReselMessageItem)this["CellSelReselMessage"]; }
        set { this["CellSelReselMessage"] = value; }
    }

    #endregion CellSelReselMessage

    #region RachTransmissionReport

    /// <summary>
    /// A new report setting is added by copying one of these blocks with all six attributes, a
    /// matching key in both accessors and new name and description entries in Res.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RachTransmissionReportName", typeof(Res))]
    [LocalizedDescription("RachTransmissionReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRachTransmissionReportItem RachTransmissionReport
    {
        get { return (TvpModeReportsWcdmaProbeRachTransmissionReportItem)this["RachTransmissionReport"]; }
        set { this["RachTransmissionReport"] = value; }
    }

    #endregion RachTransmissionReport

    #region RrcRbMappingDescription

    /// <summary>
    /// The description key here repeats the word, "RrcRbMappingDescriptionDescription", because the
    /// property name already ends in Description and the suffix is added on top. It must be kept as
    /// it stands to match Res.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcRbMappingDescriptionName", typeof(Res))]
    [LocalizedDescription("RrcRbMappingDescriptionDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem RrcRbMappingDescription
    {
        get { return (TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem)this["RrcRbMappingDescription"]; }
        set { this["RrcRbMappingDescription"] = value; }
    }

    #endregion RrcRbMappingDescription

    #region TrspChannelDescription

    /// <summary>
    /// Same repeated suffix as the previous block: the key is the property name followed by
    /// "Description".
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("TrspChannelDescriptionName", typeof(Res))]
    [LocalizedDescription("TrspChannelDescriptionDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeTrspChannelDescriptionItem TrspChannelDescription
    {
        get { return (TvpModeReportsWcdmaProbeTrspChannelDescriptionItem)this["TrspChannelDescription"]; }
        set { this["TrspChannelDescription"] = value; }
    }

    #endregion TrspChannelDescription

    #region PhyChannelDescription

    /// <summary>
    /// The item type is specific to this property. Only a
    /// TvpModeReportsWcdmaProbePhyChannelDescriptionItem can be assigned here, so the compiler
    /// already keeps the setter and the getter's cast in agreement.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("PhyChannelDescriptionName", typeof(Res))]
    [LocalizedDescription("PhyChannelDescriptionDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbePhyChannelDescriptionItem PhyChannelDescription
    {
        get { return (TvpModeReportsWcdmaProbePhyChannelDescriptionItem)this["PhyChannelDescription"]; }
        set { this["PhyChannelDescription"] = value; }
    }

    #endregion PhyChannelDescription

    #region RssiScan

    /// <summary>
    /// Same attribute set and shared category as the other report entries. Only the keys and the
    /// item type differ.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RssiScanName", typeof(Res))]
    [LocalizedDescription("RssiScanDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRssiScanItem RssiScan
    {
        get { return (TvpModeReportsWcdmaProbeRssiScanItem)this["RssiScan"]; }
        set { this["RssiScan"] = value; }
    }
    #endregion RssiScan

    #region RlcChannelBitrate

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RlcChannelBitrateName", typeof(Res))]
    [LocalizedDescription("RlcChannelBitrateDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRlcChannelBitrateItem RlcChannelBitrate
    {
        get { return (TvpModeReportsWcdmaProbeRlcChannelBitrateItem)this["RlcChannelBitrate"]; }
        set { this["RlcChannelBitrate"] = value; }
    }

    #endregion RlcChannelBitrate

    #region RrcCompressedMode

    /// <summary>
    /// As with every other entry, this class sets no default value. What the getter returns before
    /// the first assignment depends on the base store and its provider.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcCompressedModeName", typeof(Res))]
    [LocalizedDescription("RrcCompressedModeDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcCompressedModeItem RrcCompressedMode
    {
        get { return (TvpModeReportsWcdmaProbeRrcCompressedModeItem)this["RrcCompressedMode"]; }
        set { this["RrcCompressedMode"] = value; }
    }

    #endregion RrcCompressedMode

    #region RrcRadioLinkReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcRadioLinkReportName", typeof(Res))]
    [LocalizedDescription("RrcRadioLinkReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcRadioLinkReportItem RrcRadioLinkReport
    {
        get { return (TvpModeReportsWcdmaProbeRrcRadioLinkReportItem)this["RrcRadioLinkReport"]; }
        set { this["RrcRadioLinkReport"] = value; }
    }

    #endregion RrcRadioLinkReport

    #region WasRabConfigReport

    /// <summary>
    /// The getter and setter go through the indexer on every access and keep no local copy. A value
    /// changed in the base store elsewhere is seen on the next read.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("WasRabConfigReportName", typeof(Res))]
    [LocalizedDescription("WasRabConfigReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeWasRabConfigReportItem WasRabConfigReport
    {
        get { return (TvpModeReportsWcdmaProbeWasRabConfigReportItem)this["WasRabConfigReport"]; }
        set { this["WasRabConfigReport"] = value; }
    }

    #endregion WasRabConfigReport

    #region WasPdcpConfigReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("WasPdcpConfigReportName", typeof(Res))]
    [LocalizedDescription("WasPdcpConfigReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeWasPdcpConfigReportItem WasPdcpConfigReport
    {
        get { return (TvpModeReportsWcdmaProbeWasPdcpConfigReportItem)this["WasPdcpConfigReport"]; }
        set { this["WasPdcpConfigReport"] = value; }
    }

    #endregion WasPdcpConfigReport

    #region WasPdcpBitrateReport

    /// <summary>
    /// The resource key, the indexer key and the property name all follow the same spelling here.
    /// Only the indexer key must match the property name, and only the resource keys must match
    /// entries in Res.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("WasPdcpBitrateReportName", typeof(Res))]
    [LocalizedDescription("WasPdcpBitrateReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem WasPdcpBitrateReport
    {
        get { return (TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem)this["WasPdcpBitrateReport"]; }
        set { this["WasPdcpBitrateReport"] = value; }
    }

    #endregion WasPdcpBitrateReport

    #region WasTfciReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("WasTfciReportName", typeof(Res))]
    [LocalizedDescription("WasTfciReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeWasTfciReportItem WasTfciReport
    {
        get { return (TvpModeReportsWcdmaProbeWasTfciReportItem)this["WasTfciReport"]; }
        set { this["WasTfciReport"] = value; }
    }

    #endregion WasTfciReport

    #region RrcEventReport

    /// <summary>
    /// Same structure as the other event and report entries. The only link between this property
    /// and its persisted value is the key "RrcEventReport".
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RrcEventReportName", typeof(Res))]
    [LocalizedDescription("RrcEventReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRrcEventReportItem RrcEventReport
    {
        get { return (TvpModeReportsWcdmaProbeRrcEventReportItem)this["RrcEventReport"]; }
        set { this["RrcEventReport"] = value; }
    }

    #endregion RrcEventReport

    #region RlcConfigReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RlcConfigReportName", typeof(Res))]
    [LocalizedDescription("RlcConfigReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRlcConfigReportItem RlcConfigReport
    {
        get { return (TvpModeReportsWcdmaProbeRlcConfigReportItem)this["RlcConfigReport"]; }
        set { this["RlcConfigReport"] = value; }
    }

    #endregion RlcConfigReport

    #region RlcEventReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("RlcEventReportName", typeof(Res))]
    [LocalizedDescription("RlcEventReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeRlcEventReportItem RlcEventReport
    {
        get { return (TvpModeReportsWcdmaProbeRlcEventReportItem)this["RlcEventReport"]; }
        set { this["RlcEventReport"] = value; }
    }

    #endregion RlcEventReport

    #region PdcpPacketStatisticsReport

    /// <summary>
    /// Properties are listed in declaration order in this class, but nothing here sets an ordering
    /// for editors beyond the shared category.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("PdcpPacketStatisticsReportName", typeof(Res))]
    [LocalizedDescription("PdcpPacketStatisticsReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem PdcpPacketStatisticsReport
    {
        get { return (TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem)this["PdcpPacketStatisticsReport"]; }
        set { this["PdcpPacketStatisticsReport"] = value; }
    }

    #endregion PdcpPacketStatisticsReport

    #region PdcpPacketProcessingReport

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("PdcpPacketProcessingReportName", typeof(Res))]
    [LocalizedDescription("PdcpPacketProcessingReportDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem PdcpPacketProcessingReport
    {
        get { return (TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem)this["PdcpPacketProcessingReport"]; }
        set { this["PdcpPacketProcessingReport"] = value; }
    }

    #endregion PdcpPacketProcessingReport

    #region MacTrchDescription

    /// <summary>
    /// Same per-user, browsable and grouped treatment as the other entries in this category.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("MacTrchDescriptionName", typeof(Res))]
    [LocalizedDescription("MacTrchDescriptionDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeMacTrchDescriptionItem MacTrchDescription
    {
        get { return (TvpModeReportsWcdmaProbeMacTrchDescriptionItem)this["MacTrchDescription"]; }
        set { this["MacTrchDescription"] = value; }
    }

    #endregion MacTrchDescription

    #region MacHsReorderingStatus

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("MacHsReorderingStatusName", typeof(Res))]
    [LocalizedDescription("MacHsReorderingStatusDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeMacHsReorderingStatusItem MacHsReorderingStatus
    {
        get { return (TvpModeReportsWcdmaProbeMacHsReorderingStatusItem)this["MacHsReorderingStatus"]; }
        set { this["MacHsReorderingStatus"] = value; }
    }

    #endregion MacHsReorderingStatus

    #region EulPhyInfo

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("EulPhyInfoName", typeof(Res))]
    [LocalizedDescription("EulPhyInfoDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeEulPhyInfoItem EulPhyInfo
    {
        get { return (TvpModeReportsWcdmaProbeEulPhyInfoItem)this["EulPhyInfo"]; }
        set { this["EulPhyInfo"] = value; }
    }

    #endregion EulPhyInfo

    #region MacEulPowerParameters

    /// <summary>
    /// This item type name has no "Probe" segment, unlike the item types of the other properties.
    /// It must be used exactly as declared, since the getter casts to it.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("MacEulPowerParametersName", typeof(Res))]
    [LocalizedDescription("MacEulPowerParametersDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaMacEulPowerParametersItem MacEulPowerParameters
    {
        get { return (TvpModeReportsWcdmaMacEulPowerParametersItem)this["MacEulPowerParameters"]; }
        set { this["MacEulPowerParameters"] = value; }
    }

    #endregion MacEulPowerParameters

    #region EtfciSelectionEulScheduling

    /// <summary>
    /// The display name and description keys begin with "ETfci" while the property and indexer key
    /// begin with "Etfci". Resource keys are matched on their own spelling, so each spelling must
    /// stay as it is to match Res and the stored key.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("ETfciSelectionEulSchedulingName", typeof(Res))]
    [LocalizedDescription("ETfciSelectionEulSchedulingDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem EtfciSelectionEulScheduling
    {
        // The stored key "EtfciSelectionEulScheduling" follows the property name, not the
        // capitalization used by the resource keys above.
        get { return (TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem)this["EtfciSelectionEulScheduling"]; }
        set { this["EtfciSelectionEulScheduling"] = value; }
    }

    #endregion EtfciSelectionEulScheduling

    #region EDpdchFrame

    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("EDpdchFrameName", typeof(Res))]
    [LocalizedDescription("EDpdchFrameDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeEDpdchFrameItem EDpdchFrame
    {
        get { return (TvpModeReportsWcdmaProbeEDpdchFrameItem)this["EDpdchFrame"]; }
        set { this["EDpdchFrame"] = value; }
    }

    #endregion EDpdchFrame

    #region MacEHeader

    /// <summary>
    /// The last report entry follows the same pattern. New entries belong inside the "Tvp Form
    /// Filters" region to keep them with the others.
    /// </summary>
    [LocalizedCategory("TvpModeReportsWcdmaName", typeof(Resources))]
    [LocalizedDisplayName("MacEHeaderName", typeof(Res))]
    [LocalizedDescription("MacEHeaderDescription", typeof(Res))]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [UserScopedSetting()]
    public TvpModeReportsWcdmaProbeMacEHeaderItem MacEHeader
    {
        // Same cast rule as the other getters: a stored value of another type raises
        // InvalidCastException here.
        get { return (TvpModeReportsWcdmaProbeMacEHeaderItem)this["MacEHeader"]; }
        set { this["MacEHeader"] = value; }
    }

    #endregion MacEHeader

    #endregion Tvp Form Filters

    #region Protected Constructor

    /// <summary>
    /// Forwards serialization data to the base serialization constructor. Constructors are not
    /// inherited in C#, so this type must declare its own for the base's serialization path to
    /// construct a TvpModeReportsWcdmaSettings. Its protected access keeps it out of reach of
    /// ordinary callers.
    /// </summary>
    protected TvpModeReportsWcdmaSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Protected Constructor
  }
}
