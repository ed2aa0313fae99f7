/*
 * Holds one byte per scanned cell, read by a one-based key as an int or as invariant-culture text,
 * with IsValid gating both accessors.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class WcdmaScannedBestScramblingCodeGroup : InformationElement<WcdmaScannedBestScramblingCodeGroup, ReadOnlyCollection<byte>>
  {
    /// <summary>
    /// The key must pass the base check and satisfy 1 &lt;= key &lt;= Value.Count; for two values,
    /// keys 1 and 2 pass and 3 fails.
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
    /// Byte to int is a widening conversion, so no value is lost; a failed check returns null.
    /// </summary>
    public override int? ToInt32(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
        return new int?();
      return new int?((int) this.Value[this.ConvertKey(key)]);
    }

    /// <summary>
    /// A failed key or unit check returns an empty string.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
        return string.Empty;
      return this.Value[this.ConvertKey(key)].ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }
  }
}
