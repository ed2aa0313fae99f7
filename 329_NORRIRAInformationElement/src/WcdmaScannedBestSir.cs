/*
 * Holds one double per scanned cell and reads it by a one-based key as a nullable double or as
 * invariant-culture text, returning empty results when IsValid fails.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class WcdmaScannedBestSir : InformationElement<WcdmaScannedBestSir, ReadOnlyCollection<double>>
  {
    /// <summary>
    /// Valid keys run from 1 to Value.Count after the base check; key 0 and negative keys always
    /// fail.
    /// </summary>
    public override bool IsKeyValid(int key)
    {
      if (!base.IsKeyValid(key))
        return false;
      if (key > 0)
        return key <= this.Value.Count;
      return false;
    }

    /// <summary>
    /// A valid key and unit return the stored value; anything else returns null.
    /// </summary>
    public override double? ToDouble(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
        return new double?(this.Value[this.ConvertKey(key)]);
      return new double?();
    }

    /// <summary>
    /// Formatting uses the invariant culture, and a failed check gives an empty string.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
        return this.Value[this.ConvertKey(key)].ToString((IFormatProvider) CultureInfo.InvariantCulture);
      return string.Empty;
    }
  }
}
