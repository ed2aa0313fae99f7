/*
 * Presents an int-valued element as a nullable int or invariant-culture text, empty when the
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
  public sealed partial class TdscdmaServingSIntersearchThreshold : InformationElement<TdscdmaServingSIntersearchThreshold, int>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      // IsValid is called without key and unit here, so those arguments never change the result.
      if (!this.IsValid())
        return new int?();
      return new int?((int) Value);
    }

    public override string ToString(int key, Unit unit)
    {
      if (!this.IsValid())
        return string.Empty;
      return ((int) Value).ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
