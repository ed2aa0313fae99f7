/*
 * Holds a vertical dilution of precision as a plain double. Invalid elements give null or an empty
 * string.
 */
namespace NORRIRA.InformationElement
{
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class VerticalDilutionOfPrecision : InformationElement<VerticalDilutionOfPrecision, double>
  {
    public override double? ToDouble(int key, Unit unit)
    {
      return this.IsValid() ? this.Value : (double?) null;
    }

    public override string ToString(int key, Unit unit)
    {
      string result = string.Empty;
      if(!this.IsValid()) return result;
      CultureInfo cultureInfo = CultureInfo.InvariantCulture;
      // Invariant culture with F gives two decimals, so 2 becomes "2.00" on any machine.
      const string format = "{0:F}";
      object[] args = {this.Value};
      result = string.Format(cultureInfo, format, args);
      return result;
    }
  }
}
