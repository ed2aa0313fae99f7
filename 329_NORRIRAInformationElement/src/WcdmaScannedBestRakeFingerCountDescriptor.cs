/*
 * Describes the per-scanned-cell byte element for the AssignedCount accessor. OnAddUnits registers
 * Unit.None with bounds 0 to 51. OnPrepareUnit sets that same range on the unit descriptor without
 * adding any subranges, and Instance returns the single shared descriptor.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [RadioTechnology(RadioTechnology.Wcdma)]
  [MultiplePropertyAccessor(PropertyAccessorType.AssignedCount, InformationElementDimensionIdentity.ScannedCell)]
  [Description(InformationElementIdentity.WcdmaScannedBestRakeFingerCount)]
  [MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.Wcdma)]
  public sealed partial class WcdmaScannedBestRakeFingerCountDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// Created once by the static initializer and shared through Instance.
    /// </summary>
    private static readonly WcdmaScannedBestRakeFingerCountDescriptor OneAndOnlyInstance = new WcdmaScannedBestRakeFingerCountDescriptor();

    public static WcdmaScannedBestRakeFingerCountDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestRakeFingerCountDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The byte bounds 0 and 51 must match the range set in OnPrepareUnit.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      this.Add(NORRIRA.DataModel.Unit.None, (byte) 0, (byte) 51, NORRIRA.DataModel.UnitOptions.AsDecibel);
    }

    /// <summary>
    /// There are no AddSubRange calls here, so this range has no coloured bands.
    /// </summary>
    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set((byte) 0, (byte) 51);
    }
  }
}
