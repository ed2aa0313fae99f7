using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Defines an information element that represents EPS data for the number of scheduled EPS Physical Downlink Shared Channel (PDSCH) transmissions with Rank 2.
  /// </summary>
  public sealed partial class EpsRankIndication2Count : InformationElement<EpsRankIndication2Count, int>
  {
    /// <summary>
    /// Converts this instance of EpsRankIndication2Count to Int32.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A nullable Int32 representing this instance.
    /// </returns>
    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid())
      {
        return null;
      }

      return this.Value;
    }

    /// <summary>
    /// Converts this instance of EpsRankIndication2Count to its equivalent string representation.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A <see cref="string"/> representation of the value.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }
  }
}
