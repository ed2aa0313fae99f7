/*
 * CdmaFpcFdcchSetpointAverage holds a Double and returns it as a nullable Double or as invariant
 * text, or null and an empty string when it is invalid. CdmaFpcFdcchSetpointAverageDescriptor is
 * its one shared descriptor. It bounds the value to 0.0 through 64.0 with no unit and uses the
 * LastSecondStatistics accessor rather than Latest.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Globalization;
  using DataModel;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;

  public sealed partial class CdmaFpcFdcchSetpointAverage : InformationElement<CdmaFpcFdcchSetpointAverage, Double>
  {
    public override Nullable<Double> ToDouble(Int32 key, Unit unit)
    {
      return IsValid() ? (Double)Value : (Nullable<Double>)null;
    }

    public override String ToString(Int32 key, Unit unit)
    {
      // Invariant culture keeps the decimal point fixed, so 12.5 is written as 12.5 and never
      // 12,5.
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }

  #region Attributes

  #region InformationElement

  [MiscCategory(MiscCategory.LTE_Cdma)]
  [RadioTechnology(RadioTechnology.Cdma)]
  [RadioTechnology(RadioTechnology.Lte)]
  [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.LastSecondStatistics)]
  [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaFpcFdcchSetpointAverage)]
  public sealed partial class CdmaFpcFdcchSetpointAverageDescriptor : ConcreteInformationElementDescriptor<Double>
  {
    private static readonly CdmaFpcFdcchSetpointAverageDescriptor OneAndOnlyInstance;

    public static CdmaFpcFdcchSetpointAverageDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override void OnAddUnits()
    {
      // The range 0.0 to 64.0 is repeated in OnPrepareUnit, so keep the two the same.
      this.Add(Unit.None, 0.0, 64.0, UnitOptions.Local | UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0.0, 64.0);
    }

    static CdmaFpcFdcchSetpointAverageDescriptor()
    {
      OneAndOnlyInstance = new CdmaFpcFdcchSetpointAverageDescriptor();
    }
  }

  #endregion

  #endregion
}
