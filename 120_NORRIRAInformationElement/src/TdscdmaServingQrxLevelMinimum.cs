/*
 * Presents a signed-byte element as a nullable int or as invariant-culture text, each empty when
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
  public sealed partial class TdscdmaServingQrxLevelMinimum : InformationElement<TdscdmaServingQrxLevelMinimum, sbyte>
  {
    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
        return new int?();
      return new int?((int) Value);
    }

    public override string ToString(int key, Unit unit)
    {
      // ToInt32 serves only as the validity check; the text comes from the sbyte itself, so -101
      // gives "-101".
      int? numeric = this.ToInt32(key, unit);
      if (!numeric.HasValue)
        return string.Empty;
      else
        return Value.ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
