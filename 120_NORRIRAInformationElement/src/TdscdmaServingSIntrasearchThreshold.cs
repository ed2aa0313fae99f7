/*
 * Presents an int-valued element as invariant-culture text or a nullable int, empty when the
 * element is not valid.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class TdscdmaServingSIntrasearchThreshold : InformationElement<TdscdmaServingSIntrasearchThreshold, int>
  {
    public override string ToString(int key, Unit unit)
    {
      // Validity is checked without key and unit, so both methods ignore those arguments.
      if (!this.IsValid())
        return string.Empty;
      return ((int) Value).ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }

    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid())
        return new int?();
      return new int?((int) Value);
    }
  }
}
