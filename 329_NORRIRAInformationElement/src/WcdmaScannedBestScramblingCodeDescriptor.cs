/*
 * Describes the per-scanned-cell short element for the AssignedCount accessor. OnAddUnits
 * registers Unit.None with bounds 0 to 511. OnPrepareUnit sets that same range on the unit
 * descriptor with no subranges, and Instance returns the single shared descriptor.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [MultiplePropertyAccessor(PropertyAccessorType.AssignedCount, InformationElementDimensionIdentity.ScannedCell)]
  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  [MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.Wcdma)]
  [Description(InformationElementIdentity.WcdmaScannedBestScramblingCode)]
  public sealed partial class WcdmaScannedBestScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
  {
    /// <summary>
    /// The static initializer creates this once, so all callers of Instance get the same object.
    /// </summary>
    private static readonly WcdmaScannedBestScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaScannedBestScramblingCodeDescriptor();

    public static WcdmaScannedBestScramblingCodeDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestScramblingCodeDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The short bounds 0 and 511 must be kept equal to those in OnPrepareUnit.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      this.Add(NORRIRA.DataModel.Unit.None, (short) 0, (short) 511, NORRIRA.DataModel.UnitOptions.AsDecibel);
    }

    /// <summary>
    /// With no AddSubRange calls, the 0 to 511 range carries no colour bands or labels.
    /// </summary>
    protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set((short) 0, (short) 511);
    }
  }
}
