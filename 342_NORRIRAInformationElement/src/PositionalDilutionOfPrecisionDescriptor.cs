/*
 * Describes positional dilution of precision as one unitless element under the signal and dilution
 * of precision categories. Its unit covers 0 to 100, and the same bounds are set as the green
 * value range when the unit is prepared.
 */
namespace NORRIRA.InformationElement
{
  using System.Windows.Media;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [SinglePropertyAccessor(PropertyAccessorType.ConstantInUnit)]
  [MeasurementCategory(MeasurementCategory.Signal)]
  [MiscCategory(MiscCategory.Dop)]
  [Description(PositioningIdentities.PositionalDilutionOfPrecisionIdentity)]
  public sealed partial class PositionalDilutionOfPrecisionDescriptor : ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Built once by the static constructor and shared through Instance.
    /// </summary>
    private static readonly PositionalDilutionOfPrecisionDescriptor OneAndOnlyInstance;

    public static PositionalDilutionOfPrecisionDescriptor Instance => PositionalDilutionOfPrecisionDescriptor.OneAndOnlyInstance;

    protected sealed override void OnAddUnits()
    {
      // Unit.None is the only unit, bounded from 0.0 to 100.0 and allowed to combine.
      this.Add(Unit.None, 0.0, 100.0, UnitOptions.CombineAll);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      // Repeats the 0 to 100 bounds from OnAddUnits, so the two must change together.
      unitDescriptor.ValueRange.Set(0.0, 100.0, Colors.Green);
    }

    static PositionalDilutionOfPrecisionDescriptor() => PositionalDilutionOfPrecisionDescriptor.OneAndOnlyInstance =
                                                          new PositionalDilutionOfPrecisionDescriptor();
  }
}
