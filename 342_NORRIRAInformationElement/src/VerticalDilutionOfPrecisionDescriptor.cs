/*
 * Describes vertical dilution of precision as one unitless element under the signal and dilution
 * of precision categories. Its unit spans 0 to 100, and the same bounds are applied as the green
 * value range during unit preparation.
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
  [Description(PositioningIdentities.VerticalDilutionOfPrecisionIdentity)]
  public sealed partial class VerticalDilutionOfPrecisionDescriptor : ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Created once by the static constructor and reached only through Instance.
    /// </summary>
    private static readonly VerticalDilutionOfPrecisionDescriptor OneAndOnlyInstance;

    public static VerticalDilutionOfPrecisionDescriptor Instance => VerticalDilutionOfPrecisionDescriptor.OneAndOnlyInstance;

    protected sealed override void OnAddUnits()
    {
      // Unit.None is the only unit, limited to 0.0 through 100.0 and marked combinable.
      this.Add(Unit.None, 0.0, 100.0, UnitOptions.CombineAll);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      // Uses the same 0 to 100 bounds as OnAddUnits, so changing one range means changing the
      // other.
      unitDescriptor.ValueRange.Set(0.0, 100.0, Colors.Green);
    }

    static VerticalDilutionOfPrecisionDescriptor() => VerticalDilutionOfPrecisionDescriptor.OneAndOnlyInstance =
                                                        new VerticalDilutionOfPrecisionDescriptor();
  }
}
