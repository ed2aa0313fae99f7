/*
 * Describes the per-scanned-cell WCDMA element for the Utran accessor and creates
 * WcdmaScannedBestPschEcIo elements from contracts of nullable-double arrays. OnAddUnits registers
 * decibels from -30 to 0. OnPrepareUnit applies that range to the unit descriptor and splits it
 * into red, yellow and green bands. Instance returns the one shared descriptor.
 */
namespace NORRIRA.InformationElement
{
  using System.Windows.Media;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  [MultiplePropertyAccessor(PropertyAccessorType.Utran, InformationElementDimensionIdentity.ScannedCell)]
  [RadioTechnology(global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
  [ContractType(typeof(InformationElementContract<double?[]>))]
  [MeasurementCategory(MeasurementCategory.Wcdma)]
  [Description(InformationElementIdentity.WcdmaScannedBestPschEcIo)]
  public sealed partial class WcdmaScannedBestPschEcIoDescriptor : ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Single shared instance, created by the static initializer.
    /// </summary>
    private static readonly WcdmaScannedBestPschEcIoDescriptor OneAndOnlyInstance = new WcdmaScannedBestPschEcIoDescriptor();

    public static WcdmaScannedBestPschEcIoDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestPschEcIoDescriptor.OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// The cast agrees with the ContractType attribute; any other contract type throws
    /// InvalidCastException.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract contract)
    {
      return (InformationElement) new WcdmaScannedBestPschEcIo((InformationElementContract<double?[]>) contract);
    }

    /// <summary>
    /// These bounds must match the ValueRange.Set call in OnPrepareUnit.
    /// </summary>
    protected override void OnAddUnits()
    {
      this.Add(NORRIRA.DataModel.Unit.Db, -30.0, 0.0, NORRIRA.DataModel.UnitOptions.AsDecibel);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(-30.0, 0.0);
      // The bands cover -30 to 0 without a gap: -30 to -15 red, -15 to -10 yellow, -10 to 0 green.
      // A value of -20.0 lands in the red band and -3.0 in the green band.
      unitDescriptor.ValueRange.AddSubRange(-30.0, -15.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Bad"), Colors.Red);
      unitDescriptor.ValueRange.AddSubRange(-15.0, -10.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Bad"), Colors.Yellow);
      unitDescriptor.ValueRange.AddSubRange(-10.0, 0.0, global::NORRIRA.Refinement.InformationElement.Loc.s("Good"), Colors.Green);
    }
  }
}
