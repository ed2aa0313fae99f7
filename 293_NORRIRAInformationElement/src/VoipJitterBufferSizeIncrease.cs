using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{     
  /// <summary>
  /// VoIP jitter buffer size increase information element class.
  /// </summary>
  public sealed partial class VoipJitterBufferSizeIncrease : InformationElement<VoipJitterBufferSizeIncrease, double>
  {
    #region Overridden methods

    /// <summary>
    /// Obtains a numeric representation of this information element using the specified key and unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit. </param>
    /// <returns>
    /// The value of this information element, or null when it is not valid.
    /// </returns>
    public override double? ToDouble(int key, Unit unit)
    {
      return IsValid(key, unit) == false ? (double?) null : Value;
    }

    /// <summary>
    /// Obtains a string representations of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit. </param>
    /// <returns>
    /// A <see cref="System.String"/> containing a string representation of this information element.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      if (IsValid() == false)
      {
        return string.Empty;
      }

      return string.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, Value);
    }

    private static string UsageInPercentFormat = "{0:N1}%";

    #endregion
  }
}
