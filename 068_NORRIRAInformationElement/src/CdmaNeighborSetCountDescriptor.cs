/*
 * Provides the single shared descriptor for the count element, created once by the static
 * constructor and returned by Instance. It also sets the element's value range and registers its
 * unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [RadioTechnology(RadioTechnology.Cdma1x)]
  [RadioTechnology(RadioTechnology.Evdo)]
  [Description(InformationElementIdentity.CdmaNsCountIE)]
  [MeasurementCategory(MeasurementCategory.Neighbor)]
  [MiscCategory(MiscCategory.NeighborSetIEs)]
  [SinglePropertyAccessor(PropertyAccessorType.Calculated)]
  [Group(GroupCategory.GsmNeighbors)]
  public sealed partial class CdmaNeighborSetCountDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly CdmaNeighborSetCountDescriptor OneAndOnlyInstance;

    static CdmaNeighborSetCountDescriptor()
    {
      OneAndOnlyInstance = new CdmaNeighborSetCountDescriptor();
    }

    public static CdmaNeighborSetCountDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      // Bounds the count to 0 through 65535 inclusive, the full span of an unsigned 16-bit value.
      unitDescriptor.ValueRange.Set(0, 65535);
    }

    protected sealed override void OnAddUnits()
    {
      // Registers the Undefined unit with 0 and 65535, matching the value range, and allows all
      // precisions.
      base.Add(DataModel.Unit.Undefined, 0, 65535, UnitOptions.AllowAllPrecisions);
    }
  }
}
