using System;

namespace NORRIRA.Equipment.Altair.Settings.Enums
{
  /// <summary>
  /// Type of filter.
  /// </summary>
  public enum FilterLevelType
  {
    /// <summary>
    /// Filter debug messages.
    /// </summary>
    DEBUG = 0,

    /// <summary>
    /// Filter debug level messages.
    /// </summary>
    FINE,

    /// <summary>
    /// Filter debug warning messages.
    /// </summary>
    DEBUGW,

    /// <summary>
    /// Filter debug error messages.
    /// </summary>
    DEBUGE,

    /// <summary>
    /// Filter debug fatal messages.
    /// </summary>
    DEBUGF,

    /// <summary>
    /// Filter informational messages.
    /// </summary>
    INFO,

    /// <summary>
    /// Filter notification messages.
    /// </summary>
    NOTICE,

    /// <summary>
    /// Filter warning messages.
    /// </summary>
    WARN,

    /// <summary>
    /// Filter error messages.
    /// </summary>
    ERROR,

    /// <summary>
    /// Filter critical messages.
    /// </summary>
    CRIT,

    /// <summary>
    /// Filter alert messages.
    /// </summary>
    ALERT,

    /// <summary>
    /// Filter emergency messages.
    /// </summary>
    EMRG
  }
}
