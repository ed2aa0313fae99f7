using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Altair.Properties;
using NORRIRA.Equipment.Altair.Settings.Enums;

namespace NORRIRA.Equipment.Altair.Settings
{
  /// <summary>
  /// Settings class for the LogCreator.
  /// </summary>
  [Serializable]
  [SettingsProvider(typeof(PersistentSettingsProvider))]
  public class LogCreatorSettings : PersistentSettingsBase
  {
    /// <summary>
    /// Initializes a new default instance of the <see cref="LogCreatorSettings"/> class.
    /// </summary>
    public LogCreatorSettings()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="LogCreatorSettings"/> class using
    /// the specific instance identity.
    /// </summary>
    /// <param name="instanceIdentity">Instance identity.</param>
    public LogCreatorSettings(string instanceIdentity)
      : base(instanceIdentity)
    { }
    /// <summary>
    /// Gets the string representation of the current instance.
    /// </summary>
    /// <returns>Returns the string representation of the current instance.</returns>
    public override string ToString()
    {
      return string.Empty;
    }
    /// <summary>
    /// Gets or sets the LogCreator IP address.
    /// </summary>
    [UserScopedSetting]
    [Browsable(false)]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [NotifyParentProperty(true)]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [LocalizedDisplayName("AddressLogCreatorDisplayName", typeof(Resources.LogCreator))]
    [LocalizedDescription("AddressLogCreatorDescription", typeof(Resources.LogCreator))]
    public NetworkAddress Address
    {
      get { return (NetworkAddress)this["Address"]; }
      set { this["Address"] = value; }
    }
    /// <summary>
    /// Gets or sets the Trace port number.
    /// </summary>
    [UserScopedSetting]
    [Browsable(false)]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [NotifyParentProperty(true)]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [LocalizedDisplayName("TracePortLogCreatorDisplayName", typeof(Resources.LogCreator))]
    [LocalizedDescription("TracePortLogCreatorDescription", typeof(Resources.LogCreator))]
    public IPPort TracePort
    {
      get { return (IPPort)this["TracePort"]; }
      set { this["TracePort"] = value; }
    }
    /// <summary>
    /// Gets or sets the protocol port number.
    /// </summary>
    [UserScopedSetting]
    [Browsable(false)]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [NotifyParentProperty(true)]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [LocalizedDisplayName("ProtocolPortLogCreatorDisplayName", typeof(Resources.LogCreator))]
    [LocalizedDescription("ProtocolPortLogCreatorDescription", typeof(Resources.LogCreator))]
    public IPPort ProtocolPort
    {
      get { return (IPPort)this["ProtocolPort"]; }
      set { this["ProtocolPort"] = value; }
    }
    
    /// <summary>
    /// Gets or sets the log severity minimum value.
    /// </summary>
    [UserScopedSetting]
    [Browsable(false)]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [NotifyParentProperty(true)]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [LocalizedDisplayName("LogSeverityMinimumDisplayName", typeof(Resources.LogCreator))]
    [LocalizedDescription("LogSeverityMinimumDescription", typeof(Resources.LogCreator))]
    public FilterLevelType LogSeverityMinimum
    {
      get { return (FilterLevelType)this["LogSeverityMinimum"]; }
      set { this["LogSeverityMinimum"] = value; }
    }
    /// <summary>
    /// Gets or sets the log filtering level.
    /// </summary>
    [UserScopedSetting]
    [Browsable(false)]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [NotifyParentProperty(true)]
    [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
    [LocalizedDisplayName("LogFilteringLevelDisplayName", typeof(Resources.LogCreator))]
    [LocalizedDescription("LogFilteringLevelDescription", typeof(Resources.LogCreator))]
    public FilterLevelType LogFilteringLevel
    {
      get { return (FilterLevelType)this["LogFilteringLevel"]; }
      set { this["LogFilteringLevel"] = value; }
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="LogCreatorSettings"/> class for
    /// use by the Deserialization process.
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">Streaming context</param>
    protected LogCreatorSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }
  }
}
