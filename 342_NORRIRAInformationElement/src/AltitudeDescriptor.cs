/*
 * Describes the altitude element for the refinement framework as a single instance holding four
 * meter and foot units. Each unit gets a value range built from the business altitude limits. The
 * descriptor converts between units by going through the business Altitude type. The attributes
 * tie it to the altitude identity, a constant-in-unit accessor and the signal category.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Windows.Media;
  using NORRIRA.Business.Positioning;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(PositioningIdentities.AltitudeIdentity)]
  [SinglePropertyAccessor(PropertyAccessorType.ConstantInUnit)]
  [MeasurementCategory(MeasurementCategory.Signal)]
  public sealed partial class AltitudeDescriptor : ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// Created once by the static constructor and exposed only through Instance.
    /// </summary>
    private static readonly AltitudeDescriptor OneAndOnlyInstance;

    public static AltitudeDescriptor Instance => AltitudeDescriptor.OneAndOnlyInstance;

    protected override void OnAddUnits()
    {
      // Only this first unit is added with UnitOptions.CombineAll; the other three use the default
      // options of Add.
      this.Add(Unit.MeterAboveMeanSeaLevel2000, UnitOptions.CombineAll);
      this.Add(Unit.MeterAboveMeanSeaLevel1982);
      this.Add(Unit.FootAboveMeanSeaLevel2000);
      this.Add(Unit.FootAboveMeanSeaLevel1982);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      // A null limit falls back to 0.0 for the minimum and double.MaxValue for the maximum, so a
      // range is always set. The same meter figures are used for every unit descriptor passed in.
      double minValue = NORRIRA.Business.Positioning.Altitude.MinAltitude.Meters ?? 0.0;
      double maxValue = NORRIRA.Business.Positioning.Altitude.MaxAltitude.Meters ?? double.MaxValue;
      unitDescriptor.ValueRange.Set(minValue, maxValue, Colors.Green);
    }

    /// <summary>
    /// Builds a business Altitude in the source unit and reads it back in the new unit. An
    /// ArgumentOutOfRangeException from either step gives false with newValue 0.0, and a null
    /// conversion gives true with 0.0.
    /// </summary>
    protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
    {
      bool result = false;
      newValue = 0.0;

      try
      {
        double? value = new NORRIRA.Business.Positioning.Altitude(sourceValue, sourceUnit).ToDouble(newUnit);
        newValue = (value == null ? 0.0 : value.GetValueOrDefault());
        result = true;
      }
      catch(ArgumentOutOfRangeException)
      {
      }

      return result;
    }

    static AltitudeDescriptor() => AltitudeDescriptor.OneAndOnlyInstance = new AltitudeDescriptor();
  }
}
