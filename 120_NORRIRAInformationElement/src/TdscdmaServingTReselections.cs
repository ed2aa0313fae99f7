/*
 * Presents an int-valued element as a nullable int or invariant-culture text, both empty when
 * IsValid rejects the key and unit.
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
  public sealed partial class TdscdmaServingTReselections : InformationElement<TdscdmaServingTReselections, int>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
        return new int?();
      return new int?((int) Value);
    }

    public override string ToString(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
        return string.Empty;
      // The text is built from ToInt32's result, so it always matches the number that method
      // returns, e.g. 5 gives "5".
      int? numeric = this.ToInt32(key, unit);
      if (!numeric.HasValue)
        return string.Empty;
      else
        return numeric.Value.ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
