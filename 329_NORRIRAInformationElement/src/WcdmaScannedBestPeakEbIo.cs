/*
 * Holds one double per scanned cell and reads it by a one-based key; both accessors return an
 * empty result when IsValid rejects the key or unit.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class WcdmaScannedBestPeakEbIo : InformationElement<WcdmaScannedBestPeakEbIo, ReadOnlyCollection<double>>
  {
    /// <summary>
    /// Keys run from 1 to Value.Count even when the base check accepts more: with three values,
    /// keys 1 to 3 pass and 0 or 4 fail.
    /// </summary>
    public override bool IsKeyValid(int key)
    {
      if (!base.IsKeyValid(key))
        return false;
      if (key > 0)
        return key <= this.Value.Count;
      return false;
    }

    public override double? ToDouble(int key, NORRIRA.DataModel.Unit unit)
    {
      if (!this.IsValid(key, unit))
        return new double?();
      return new double?(this.Value[this.ConvertKey(key)]);
    }

    /// <summary>
    /// Invariant culture keeps the decimal separator fixed whatever the user's locale.
    /// </summary>
    public override string ToString(int key, NORRIRA.DataModel.Unit unit)
    {
      if (!this.IsValid(key, unit))
        return string.Empty;
      return this.Value[this.ConvertKey(key)].ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
