using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element that represents EPS data for the number of positively acknowledged HARQ feedback for the current EPS Physical Downlink Shared Channel (PDSCH) Block corresponding to transport T1.
  /// </summary>
  public sealed partial class EpsPdschBlockErrorRateTb1AckCount : InformationElement<EpsPdschBlockErrorRateTb1AckCount, short>
  {
    /// <summary>
    /// Converts this instance of EpsPdschBlockErrorRateTb1AckCount to Int32.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A nullable Int32 representing this instance.
    /// </returns>
    public override int? ToInt32(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        return this.Value;
      }

      return null;
    }

    /// <summary>
    /// Converts this instance of EpsPdschBlockErrorRateTb1AckCount to its equivalent string representation.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A <see cref="string"/> representation of the value.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      return this.IsValid(key, unit) ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }
  }
}
