/*
 * Exposes seventeen LogState settings on the partial class LogMaskSettingsLogMaskB. Each property
 * reads and writes the class's indexer under a key obtained by calling Qa with a fixed hexadecimal
 * constant. The properties hold no fields of their own, and all state lives behind that indexer,
 * so a property's getter and setter meet only through their shared key. The attributes on each
 * property feed a property grid and the System.Configuration settings machinery, naming resource
 * keys for the display name, description and category, plus a type converter for the enum. No call
 * order is needed between the properties.
 */
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using Microsoft.Ccr.Core;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
  public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
  {
    #region Logs
    #region MAS reports


    /// <summary>
    /// UserScopedSetting marks the value as per-user for the System.Configuration settings
    /// machinery. Browsable(true) lets a property grid show it, and NotifyParentProperty(true)
    /// tells the grid to refresh the parent entry when it changes. The three Localized attributes
    /// pass a resource key name and the Properties.Resources type rather than literal text, so the
    /// visible wording is edited in the resources, not here.
    /// </summary>
    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PuschCspLogName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PuschCspLogDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]    
    public LogState LteLl1PuschCspLog
    {
      // Reads by unboxing whatever the indexer returns for the Qa(0x050c) key. A stored null makes
      // the cast throw NullReferenceException, and a boxed value of an unrelated type throws
      // InvalidCastException, so this entry must only ever hold a LogState.
      get { return (LogState)this[Qa(0x050c)]; }
      // Writes the boxed LogState under the same Qa(0x050c) argument the getter uses; if the two
      // constants ever differ, writes stop being visible to reads.
      set { this[Qa(0x050c)] = value; }
    }


    /// <summary>
    /// Same attributes and accessor pattern as above; from block to block only the resource key
    /// strings and the hexadecimal constant change.
    /// </summary>
    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMl1PdcchPhichIndicationReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMl1PdcchPhichIndicationReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMl1PdcchPhichIndicationReport
    {
      // The seventeen constants in this file are all distinct; reusing one for a new property
      // would make it call Qa with the same argument as an existing property.
      get { return (LogState)this[Qa(0x530a)]; }
      set { this[Qa(0x530a)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMl1UplinkPacketBuildIndicationName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMl1UplinkPacketBuildIndicationDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMl1UplinkPacketBuildIndication
    {
      get { return (LogState)this[Qa(0x7077)]; }
      set { this[Qa(0x7077)] = value; }
    }


    /// <summary>
    /// EnumDescriptionConverter controls how the grid turns a LogState into text and back, so each
    /// property here keeps the same converter as its siblings.
    /// </summary>
    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1ServingCellFrameTimingName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1ServingCellFrameTimingDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1ServingCellFrameTiming
    {
      get { return (LogState)this[Qa(0x6aa3)]; }
      set { this[Qa(0x6aa3)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PdschDemapperConfigurationName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PdschDemapperConfigurationDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PdschDemapperConfiguration
    {
      get { return (LogState)this[Qa(0xdd8e)]; }
      set { this[Qa(0xdd8e)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PhichDecodingResultsName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PhichDecodingResultsDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PhichDecodingResults
    {
      get { return (LogState)this[Qa(0x3b14)]; }
      set { this[Qa(0x3b14)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PbchDecodingResultsName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PbchDecodingResultsDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PbchDecodingResults
    {
      get { return (LogState)this[Qa(0x26b0)]; }
      set { this[Qa(0x26b0)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PdschDecodingResultsName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PdschDecodingResultsDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PdschDecodingResults
    {
      get { return (LogState)this[Qa(0x47d1)]; }
      set { this[Qa(0x47d1)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PuschTxReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PuschTxReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PuschTxReport
    {
      // Getter and setter again share one constant, 0xb1c1, and must be changed together.
      get { return (LogState)this[Qa(0xb1c1)]; }
      set { this[Qa(0xb1c1)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1PucchTxReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1PucchTxReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1PucchTxReport
    {
      get { return (LogState)this[Qa(0x21ee)]; }
      set { this[Qa(0x21ee)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1SrsTxReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1SrsTxReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1SrsTxReport
    {
      get { return (LogState)this[Qa(0x6b10)]; }
      set { this[Qa(0x6b10)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteLl1RachTxReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteLl1RachTxReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteLl1RachTxReport
    {
      get { return (LogState)this[Qa(0x37e8)]; }
      set { this[Qa(0x37e8)] = value; }
    }


    /// <summary>
    /// Keys are fixed by each property's own constant, not by the order of the properties, so
    /// reordering these blocks does not move any stored value.
    /// </summary>
    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMl1RandomAccessRequestReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMl1RandomAccessRequestReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMl1RandomAccessRequestReport
    {
      get { return (LogState)this[Qa(0x0f19)]; }
      set { this[Qa(0x0f19)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMl1RandomAccessResponseReportName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMl1RandomAccessResponseReportDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMl1RandomAccessResponseReport
    {
      get { return (LogState)this[Qa(0x71a8)]; }
      set { this[Qa(0x71a8)] = value; }
    }


    /// <summary>
    /// The resource key strings repeat the property name with Name or Description appended, so
    /// renaming the property does not rename its keys, and both keys must exist in the resources as
    /// spelled here.
    /// </summary>
    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMllUeIdentificationMessageName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMllUeIdentificationMessageDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMllUeIdentificationMessage
    {
      get { return (LogState)this[Qa(0x48cb)]; }
      set { this[Qa(0x48cb)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMllContentionResolutionMessageName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMllContentionResolutionMessageDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMllContentionResolutionMessage
    {
      get { return (LogState)this[Qa(0x96a8)]; }
      set { this[Qa(0x96a8)] = value; }
    }


    [UserScopedSetting]
    [NotifyParentProperty(true)]
    [Browsable(true)]
    [LocalizedDisplayName("LteMl1PuschPowerControlName", typeof(Properties.Resources))]
    [LocalizedDescription("LteMl1PuschPowerControlDescription", typeof(Properties.Resources))]
    [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public LogState LteMl1PuschPowerControl
    {
      // Reading before any value has been written returns whatever the indexer supplies for this
      // key, and that value still has to unbox to LogState.
      get { return (LogState)this[Qa(0x7310)]; }
      set { this[Qa(0x7310)] = value; }
    }
    #endregion MAS reports

    #endregion Logs
  }
}
