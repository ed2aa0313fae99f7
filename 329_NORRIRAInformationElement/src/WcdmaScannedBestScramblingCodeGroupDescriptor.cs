/*
 * Describes the per-scanned-cell byte element for the AssignedCount accessor. OnAddUnits registers
 * Unit.None with bounds 0 to 63. OnPrepareUnit sets that same range on the unit descriptor with no
 * subranges, and Instance returns the single shared descriptor.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.Wcdma)]
  [Description(InformationElementIdentity.WcdmaScannedBestScramblingCodeGroup)]
  [MultiplePropertyAccessor(PropertyAccessorType.AssignedCount, InformationElementDimensionIdentity.ScannedCell)]
  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestScramblingCodeGroupDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// Created once by the static initializer and handed out by Instance to every caller.
    /// </summary>
    private static readonly WcdmaScannedBestScramblingCodeGroupDescriptor OneAndOnlyInstance = new WcdmaScannedBestScramblingCodeGroupDescriptor();

    public static WcdmaScannedBestScramblingCodeGroupDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestScramblingCodeGroupDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The byte bounds 0 and 63 must match the range passed to ValueRange.Set in OnPrepareUnit.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      this.Add(NORRIRA.DataModel.Unit.None, (byte) 0, (byte) 63, NORRIRA.DataModel.UnitOptions.AsDecibel);
    }

    /// <summary>
    /// Only the overall range is set; without AddSubRange calls there are no colour bands.
    /// </summary>
    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set((byte) 0, (byte) 63);
    }
  }
}
