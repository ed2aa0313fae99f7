/*
 * CdmaFpcFfchSetpointAverage holds a Double and exposes it as a nullable Double or as
 * invariant-culture text, giving null or an empty string when it is not valid.
 * CdmaFpcFfchSetpointAverageDescriptor is the one shared instance describing it. It limits values
 * to 0.0 through 64.0 with no unit and reads them through the LastSecondStatistics accessor.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Globalization;
  using DataModel;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Domain.Refinement;

  public sealed partial class CdmaFpcFfchSetpointAverage : InformationElement<CdmaFpcFfchSetpointAverage, Double>
  {
    public override Nullable<Double> ToDouble(int key, Unit unit)
    {
      // The key and unit play no part, and an invalid element yields null instead of a number.
      return IsValid() ? (Double)Value : (Nullable<Double>)null;
    }

    public override String ToString(int key, Unit unit)
    {
      // Invariant formatting gives a period as the decimal separator whatever the thread culture
      // is, for example 7.25 becomes "7.25".
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }

  #region Attributes

  #region InformationElement

  [MiscCategory(MiscCategory.LTE_Cdma)]
  [RadioTechnology(RadioTechnology.Cdma)]
  [RadioTechnology(RadioTechnology.Lte)]
  [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.LastSecondStatistics)]
  [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaFpcFfchSetpointAverage)]
  public sealed partial class CdmaFpcFfchSetpointAverageDescriptor : ConcreteInformationElementDescriptor<Double>
  {
    private static readonly CdmaFpcFfchSetpointAverageDescriptor OneAndOnlyInstance;

    public static CdmaFpcFfchSetpointAverageDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    protected override void OnAddUnits()
    {
      // Keep these limits equal to the range set in OnPrepareUnit.
      this.Add(Unit.None, 0.0, 64.0, UnitOptions.Local | UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0.0, 64.0);
    }

    static CdmaFpcFfchSetpointAverageDescriptor()
    {
      OneAndOnlyInstance = new CdmaFpcFfchSetpointAverageDescriptor();
    }
  }

  #endregion

  #endregion // Attributes
}
