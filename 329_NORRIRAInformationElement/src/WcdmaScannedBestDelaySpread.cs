/*
 * Holds the best delay spread per UARFCN index as a read-only list of bytes. Keys count from 1 to
 * Value.Count. Any byte stored at a valid key is returned, either as an int or as
 * invariant-culture text.
 */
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

using ValueType = System.Collections.ObjectModel.ReadOnlyCollection<byte>;

namespace NORRIRA.InformationElement
{
  public sealed partial class WcdmaScannedBestDelaySpread:InformationElement<WcdmaScannedBestDelaySpread, ValueType>
  {
    public override bool IsKeyValid(int key)
    {
      // Rejects key 0 and any key above Value.Count before Value is indexed.
      return base.IsKeyValid(key) && key > 0 && key <= Value.Count;
    }

    public override int? ToInt32(int key, Unit unit)
    {
      return !IsValid(key, unit) ? (int?)null : (int)Value[ConvertKey(key)];
    }

    public override string ToString(int key, Unit unit)
    {
      if(!IsValid(key, unit))
      {
        return String.Empty;
      }
      
      // Reached only for a valid key, so indexing cannot go past the end of Value.
      byte delaySpread = Value[ConvertKey(key)];

      return delaySpread.ToString(CultureInfo.InvariantCulture);
    }
  }
}
