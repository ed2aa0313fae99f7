using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element representing the PDSCH Block Error Rate for device transmissions using transport blocks TransportBlock0.
  /// </summary>
  public sealed partial class EpsPdschBlockErrorRateTb0 : InformationElement<EpsPdschBlockErrorRateTb0, double>
  {
    /// <summary>
    /// Converts this instance of EpsPdschBlockErrorRateTb0 to Double.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A nullable Double representing this instance.
    /// </returns>
    public override double? ToDouble(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        var unitMultiplicationFactor = unit == Unit.Percent ? 100.0 : 1.0;
        return this.Value * unitMultiplicationFactor;
      }

      return null;
    }

    /// <summary>
    /// Converts this instance of EpsPdschBlockErrorRateTb0 to its equivalent string representation.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A <see cref="string"/> representation of the value.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      var valueAsString = string.Empty;

      var valueAsDouble = this.ToDouble(key, unit);

      if (valueAsDouble != null)
      {
        if (unit == Unit.Percent)
        {
          var localValue = valueAsDouble.Value;
          valueAsString = localValue.ToString("#,0.00", CultureInfo.InvariantCulture);
        }
        else if (unit == Unit.Ratio)
        {
          var localValue = valueAsDouble.Value;
          valueAsString = localValue.ToString("0.00", CultureInfo.InvariantCulture);
        }
      }

      return valueAsString;
    }
  }
}
