/*
 * Holds the single shared descriptor for the band-class list element and the cell-name list
 * element. The descriptor is created once in the static constructor and is reached through
 * Instance. A cell-name key is valid only when the base check passes, the raw key lies within
 * range and the name it points to is non-empty.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [MiscCategory(MiscCategory.NeighborSetListIEs)]
  [MultiplePropertyAccessor(PropertyAccessorType.Calculated, InformationElementDimensionIdentity.NeighborSetIndexIEDimension)]
  [DataModel.RadioTechnology(RadioTechnology.Cdma1x)]
  [Description(InformationElementIdentity.CdmaNsBandClassIE)]
  public sealed partial class CdmaNeighborSetBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Assigned by the static constructor before any static member is read, so Instance never
    /// returns null.
    /// </summary>
    private static readonly CdmaNeighborSetBandClassDescriptor OneAndOnlyInstance;

    static CdmaNeighborSetBandClassDescriptor()
    {
      OneAndOnlyInstance = new CdmaNeighborSetBandClassDescriptor();
    }

    public static CdmaNeighborSetBandClassDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }
  }

  public sealed partial class CdmaNeighborSetCellName : InformationElement<CdmaNeighborSetCellName, ReadOnlyCollection<string>>
  {
    public override bool IsKeyValid(int key)
    {
      if (!base.IsKeyValid(key))
        return false;
      // The range is checked on the raw key, from 1 to Count inclusive, before ConvertKey is
      // applied. With three names, keys 1 to 3 pass and keys 0 or 4 fail.
      if (IsKeyInRange(key))
        return IsElementValid(Value[ConvertKey(key)]);
      return false;
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      if (!IsValid(key, unit))
        return string.Empty;
      return Value[ConvertKey(key)]
        .ToString(CultureInfo.InvariantCulture);
    }

    private static bool IsElementValid(string value)
    {
      return !string.IsNullOrEmpty(value);
    }

    private bool IsKeyInRange(int key)
    {
      if (key > 0)
        return key <= Value.Count;
      return false;
    }
  }
}
