/*
 * Describes the per-scanned-cell double element for the Utran accessor and defines its single unit
 * and colour bands. OnAddUnits registers Unit.None with bounds -10 to 21. OnPrepareUnit sets the
 * same range on the unit descriptor and splits it into three coloured subranges, and Instance
 * hands out the one shared descriptor.
 */
namespace NORRIRA.InformationElement
{
  using System.Windows.Media;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(InformationElementIdentity.WcdmaScannedBestPeakEbIo)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  [MeasurementCategory(global::NORRIRA.DataModel.MeasurementCategory.Wcdma)]
  [MultiplePropertyAccessor(PropertyAccessorType.Utran, InformationElementDimensionIdentity.ScannedCell)]
  public sealed partial class WcdmaScannedBestPeakEbIoDescriptor : ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Single shared instance, built once by the static initializer.
    /// </summary>
    private static readonly WcdmaScannedBestPeakEbIoDescriptor OneAndOnlyInstance = new WcdmaScannedBestPeakEbIoDescriptor();

    public static WcdmaScannedBestPeakEbIoDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestPeakEbIoDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// These bounds repeat the ValueRange.Set call in OnPrepareUnit, so a change to one needs the
    /// same change to the other.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      this.Add(NORRIRA.DataModel.Unit.None, -10.0, 21.0, NORRIRA.DataModel.UnitOptions.AsDecibel);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(-10.0, 21.0);
      // The three subranges cover -10 to 21 without a gap: a value of 7.0 lies in the 5 to 10 band
      // shown yellow, and 15.0 lies in the green 10 to 21 band.
      unitDescriptor.ValueRange.AddSubRange(-10.0, 5.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Bad"), Colors.Red);
      unitDescriptor.ValueRange.AddSubRange(5.0, 10.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Bad"), Colors.Yellow);
      unitDescriptor.ValueRange.AddSubRange(10.0, 21.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Good"), Colors.Green);
    }
  }
}
