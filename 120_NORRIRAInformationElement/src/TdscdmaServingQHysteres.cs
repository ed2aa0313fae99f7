/*
 * Presents a single int-valued element as a nullable int or as text, both gated by IsValid for the
 * requested key and unit: null or an empty string when rejected.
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
  public sealed partial class TdscdmaServingQHysteres : InformationElement<TdscdmaServingQHysteres, int>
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
      // Invariant culture keeps the text free of locale formatting.
      return ((int) Value).ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
