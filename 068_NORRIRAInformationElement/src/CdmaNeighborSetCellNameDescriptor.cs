/*
 * Provides the single shared descriptor for the cell-name list element, built once by the static
 * constructor and reached through Instance. Its attributes tag it for both Cdma1x and Evdo, with a
 * direct accessor indexed by neighbor-set position.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [MeasurementCategory(MeasurementCategory.Neighbor)]
  [DataModel.RadioTechnology(RadioTechnology.Evdo)]
  [MultiplePropertyAccessor(PropertyAccessorType.Direct, InformationElementDimensionIdentity.NeighborSetIndexIEDimension)]
  [DataModel.RadioTechnology(RadioTechnology.Cdma1x)]
  [Description(InformationElementIdentity.CdmaNsCellNameIE)]
  [Group(GroupCategory.GsmNeighbors)]
  [MiscCategory(MiscCategory.NeighborSetListIEs)]
  public sealed partial class CdmaNeighborSetCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// Set in the static constructor before any static member is read, so Instance never returns
    /// null.
    /// </summary>
    private static readonly CdmaNeighborSetCellNameDescriptor OneAndOnlyInstance;

    static CdmaNeighborSetCellNameDescriptor()
    {
      OneAndOnlyInstance = new CdmaNeighborSetCellNameDescriptor();
    }

    public static CdmaNeighborSetCellNameDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }
  }
}
