/*
 * Exposes one entry of a nullable byte list as an integer or as text. ToInt32 checks the key and
 * unit, then reads the entry at the index ConvertKey gives. ToString returns an empty string when
 * that check fails or the entry is null.
 */
using System.Collections.ObjectModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class CdmaNeighborSetBandClass : InformationElement<CdmaNeighborSetBandClass, ReadOnlyCollection<byte?>>
  {
    public override int? ToInt32(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
        return null;

      byte? num = Value[ConvertKey(key)];
      return num.HasValue ? new int?((int) num.GetValueOrDefault()) : new int?();
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      int? int32 = ToInt32(key, unit);
      if (!int32.HasValue)
        return string.Empty;
      return int32.ToString();
    }
  }
}
