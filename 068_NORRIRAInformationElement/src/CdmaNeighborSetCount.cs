/*
 * Exposes the neighbor-set count as one integer. Both methods ignore the key beyond the IsValid
 * check and return null or an empty string when that check fails.
 */
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class CdmaNeighborSetCount : InformationElement<CdmaNeighborSetCount, int>
  {
    public override int? ToInt32(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
        return null;
      return new int?(Value);
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      if (this.IsValid(key, unit))
        return Value.ToString(CultureInfo.InvariantCulture);
      return string.Empty;
    }
  }
}
