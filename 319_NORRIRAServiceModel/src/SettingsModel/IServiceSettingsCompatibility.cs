using System;
using System.Collections.Generic;

namespace NORRIRA.ServiceModel.SettingsModel
{
  /// <summary>
  /// Converts a Settings Type to its corresponding Parameter Type
  /// </summary>
  public interface IServiceSettingsCompatibility
  {
    /// <summary>
    /// Converts a Settings Type to its corresponding Parameter Type
    /// Sets all the sub-properties for this Type
    /// Return null if another IServiceSettingsConverter can handle this request better
    /// </summary>
    BaseServiceSettingsParameters ToParameters(string settingsType, Dictionary<string, string> persistentSettingsProperties);

    /// <summary>
    /// Sets parameters of the sub-parameter types, based on legacy arguments.
    /// </summary>
    bool AddParameters(string settingsType, Dictionary<string, string> persistentSettingsProperties);
  }

  /// <summary>
  /// Converts a Settings Type to its corresponding Parameter Type
  /// </summary>
  public interface IServiceSettingsConverter
  {
    /// <summary>
    /// The Service Settings Type that is used as the source for conversions
    /// </summary>
    string SourceSettingsType
    {
      // IServiceSettingsCompatibility takes the settings type as a string argument, but this
      // converter's methods take no type argument. Each converter therefore serves only the one
      // source type named here, and ToParameters returns null to leave a request to another
      // converter.
      get;
    }

    /// <summary>
    /// Converts a Settings Type to its corresponding Parameter Type
    /// Sets all the sub-properties for this Type
    /// Return null if another IServiceSettingsConverter can handle this request better
    /// </summary>
    BaseServiceSettingsParameters ToParameters(Dictionary<string, string> sourceProperties);

    /// <summary>
    /// Sets parameters of the sub-parameter types, based on legacy arguments.
    /// </summary>
    bool AddParameters(Dictionary<string, string> sourceProperties);
  }
}
