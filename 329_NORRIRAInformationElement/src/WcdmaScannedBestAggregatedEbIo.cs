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
  public sealed partial class WcdmaScannedBestAggregatedEbIo : InformationElement<WcdmaScannedBestAggregatedEbIo, ValueType>
  {
    public override bool IsKeyValid(int key)
    {
      // Checks run left to right, so the range check stops Value from being indexed with an
      // out-of-range key.
      return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
    }

    public override double? ToDouble(int key, Unit unit)
    {
      return !IsValid(key, unit) ? (double?)null : Value[ConvertKey(key)];
    }

    public override string ToString(int key, Unit unit)
    {
      return !IsValid(key, unit) ? String.Empty : Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
    }

    private static bool IsElementValid(double value)
    {
      // Uses the same -10 to 21 bounds as the descriptor; for example, 22.5 makes its key invalid.
      return value >= -10 && value <= 21;
    }

    private bool IsKeyInRange(int key)
    {
      // Keys start at 1: with three values, keys 1 to 3 pass, while 0 and 4 fail.
      return key > 0 && key <= Value.Count;
    }
  }
}
