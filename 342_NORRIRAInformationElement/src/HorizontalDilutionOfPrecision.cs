/*
 * Carries a horizontal dilution of precision number as an information element with numeric and
 * text views, and lets composers emit it. Create builds an element with the time and
 * ProviderInstanceIdentity and Sends it. CreateOutOfContext sends a value-less element only when
 * the latest one reports InContext, and both methods replace that latest element. The descriptor,
 * one static instance, registers a single unit with a 0 to 100 range.
 */
using System;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
  public sealed partial class HorizontalDilutionOfPrecision : 
    InformationElement<HorizontalDilutionOfPrecision, double>
  {
    public override double? ToDouble(int key, Unit unit)
    {
      // Uses the argument-less IsValid, so key and unit do not affect the check, and the raw value
      // comes back unconverted for any unit.
      if (IsValid() == false)
      {
        return null;
      }

      return Value;
    }

    public override string ToString(int key, Unit unit)
    {
      string returnValue = string.Empty;

      if (IsValid())
      {
        // Four fixed decimals in invariant culture, so 1.5 becomes "1.5000 m" with a dot on any
        // locale.
        returnValue = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4} m", Value);
      }
      return returnValue;
    }
  }

  [ComposesInformationElement(InformationElementIdentity.HorizontalDilutionOfPrecision)]
  public abstract class HorizontalDilutionOfPrecisionComposer : Composer
  {
    protected void Create(UtcTime utcTime, double value)
    {
      LatestHorizontalDilutionOfPrecision = new HorizontalDilutionOfPrecision(utcTime, ProviderInstanceIdentity, value);

      Send(LatestHorizontalDilutionOfPrecision);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestHorizontalDilutionOfPrecision != null &&
          LatestHorizontalDilutionOfPrecision.InContext)
      {
        LatestHorizontalDilutionOfPrecision = new HorizontalDilutionOfPrecision(utcTime, ProviderInstanceIdentity);
        Send(LatestHorizontalDilutionOfPrecision);
      }
    }

    protected HorizontalDilutionOfPrecision LatestHorizontalDilutionOfPrecision
    {
      get
      {
        return m_LatestHorizontalDilutionOfPrecision;
      }
      private set
      {
        m_LatestHorizontalDilutionOfPrecision = value;
      }
    }

    private HorizontalDilutionOfPrecision m_LatestHorizontalDilutionOfPrecision;
  }

  [Description(InformationElementIdentity.HorizontalDilutionOfPrecision)]
  [SinglePropertyAccessor(PropertyAccessorType.Modeled)]
  [MiscCategory(MiscCategory.GpsService)]
  [MeasurementCategory(MeasurementCategory.Position)]

  public sealed partial class HorizontalDilutionOfPrecisionDescriptor :
    ConcreteInformationElementDescriptor<double>
  {
    public static HorizontalDilutionOfPrecisionDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static HorizontalDilutionOfPrecisionDescriptor()
    {
      OneAndOnlyInstance = new HorizontalDilutionOfPrecisionDescriptor();
    }

    protected override sealed void OnAddUnits()
    {
      // Only one unit is registered, with bounds 0 and 100.
      Add(Unit.Centimeters, 0, 100, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      // The whole 0 to 100 range of the prepared unit is given the single colour green.
      unitDescriptor.ValueRange.Set(0, 100, Colors.Green );
    }

    private static readonly HorizontalDilutionOfPrecisionDescriptor OneAndOnlyInstance;
  }
}
