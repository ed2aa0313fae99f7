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
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("AddressLogCreatorDisplayName", typeof(Properties.LogCreator))]
    [LocalizedDescription("AddressLogCreatorDescription", typeof(Properties.LogCreator))]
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
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("TracePortLogCreatorDisplayName", typeof(Properties.LogCreator))]
    [LocalizedDescription("TracePortLogCreatorDescription", typeof(Properties.LogCreator))]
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
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("ProtocolPortLogCreatorDisplayName", typeof(Properties.LogCreator))]
    [LocalizedDescription("ProtocolPortLogCreatorDescription", typeof(Properties.LogCreator))]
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
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("LogSeverityMinimumDisplayName", typeof(Properties.LogCreator))]
    [LocalizedDescription("LogSeverityMinimumDescription", typeof(Properties.LogCreator))]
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
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("LogFilteringLevelDisplayName", typeof(Properties.LogCreator))]
    [LocalizedDescription("LogFilteringLevelDescription", typeof(Properties.LogCreator))]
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
