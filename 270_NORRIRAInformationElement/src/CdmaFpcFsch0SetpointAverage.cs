/*
 * CdmaFpcFsch0SetpointAverage holds a Double and gives it as a nullable Double or
 * invariant-culture text, or null and an empty string when it is not valid.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Globalization;
  using DataModel;
  using Refinement.InformationElement;

  public sealed partial class CdmaFpcFsch0SetpointAverage : InformationElement<CdmaFpcFsch0SetpointAverage, double>
  {
    public override Nullable<Double> ToDouble(int key, Unit unit)
    {
      return IsValid() ? (Double)Value : (Nullable<Double>)null;
    }

    public override String ToString(int key, Unit unit)
    {
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }
}
