using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Configuration;
using NORRIRA.Refinement.Contract;

using ValueType = System.Collections.ObjectModel.ReadOnlyCollection<double>;

namespace NORRIRA.InformationElement
{
  public sealed partial class WcdmaScannedBestAggregatedToPeakEcDifference:InformationElement<WcdmaScannedBestAggregatedToPeakEcDifference, ValueType>
  {
    public override bool IsKeyValid(int key)
    {
      // Only the base check and the key's position are checked, so a value outside the
      // descriptor's 0 to 90 range still counts as valid.
      return base.IsKeyValid(key) && IsKeyInRange(key);
    }
    
    public override double? ToDouble(int key, Unit unit)
    {
      return !IsValid(key, unit) ? (double?)null : Value[ConvertKey(key)];    
    }

    public override string ToString(int key, Unit unit)
    {
      return !IsValid(key, unit) ? String.Empty : Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
    }

    private bool IsKeyInRange(int key)
    {
      // With two values, keys 1 and 2 are valid and 0 and 3 are not.
      return key > 0 && key <= Value.Count;
    }
  }
}
