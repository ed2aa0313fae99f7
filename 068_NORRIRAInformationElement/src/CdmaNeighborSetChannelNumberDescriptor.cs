/*
 * Provides the single shared descriptor for the channel-number list element, rebuilding elements
 * from their contracts and defining the element's unit and value range. FromContract casts the
 * contract to the nullable short array type named in the ContractType attribute. A contract of any
 * other type throws InvalidCastException.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [MultiplePropertyAccessor(PropertyAccessorType.Calculated, InformationElementDimensionIdentity.NeighborSetIndexIEDimension)]
  [ContractType(typeof (InformationElementContract<short?[]>))]
  [RadioTechnology(RadioTechnology.Cdma1x)]
  [MeasurementCategory(MeasurementCategory.Neighbor)]
  [RadioTechnology(RadioTechnology.Evdo)]
  [Description(InformationElementIdentity.CdmaNsChannelNumIE)]
  [Group(GroupCategory.GsmNeighbors)]
  [MiscCategory(MiscCategory.NeighborSetIEs)]
  public sealed partial class CdmaNeighborSetChannelNumberDescriptor : ConcreteInformationElementDescriptor<short>
  {
    /// <summary>
    /// Created once by the static constructor, so every caller of Instance shares this object.
    /// </summary>
    private static readonly CdmaNeighborSetChannelNumberDescriptor OneAndOnlyInstance;

    static CdmaNeighborSetChannelNumberDescriptor()
    {
      OneAndOnlyInstance = new CdmaNeighborSetChannelNumberDescriptor();
    }

    public static CdmaNeighborSetChannelNumberDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new CdmaNeighborSetChannelNumber((InformationElementContract<short?[]>) informationElementContract);
    }

    protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
    {
      // Sets the value range of the short unit to 0 through 1199.
      unitDescriptor.ValueRange.Set((short) 0, (short) 1199);
    }

    protected sealed override void OnAddUnits()
    {
      // Registers the Undefined unit with the arguments 0 and 6 and with all precisions allowed.
      base.Add(DataModel.Unit.Undefined, 0, 6, UnitOptions.AllowAllPrecisions);
    }
  }
}
