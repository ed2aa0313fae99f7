/*
 * Holds a positional dilution of precision as a plain double. Invalid elements give null or an
 * empty string.
 */
namespace NORRIRA.InformationElement
{
  using System.Globalization;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class PositionalDilutionOfPrecision : InformationElement<PositionalDilutionOfPrecision, double>
  {
    public override double? ToDouble(int key, Unit unit)
    {
      if(!this.IsValid()) return null;
      return this.Value;
    }

    public override string ToString(int key, Unit unit)
    {
      string result = string.Empty;
      if(this.IsValid())
      {
        CultureInfo cultureInfo = CultureInfo.InvariantCulture;
        // With the invariant culture, F defaults to two decimals, so 1.5 becomes "1.50" whatever
        // the local settings.
        const string format = "{0:F}";
        object[] args = {this.Value};
        result = string.Format(cultureInfo, format, args);
      }

      return result;
    }
  }
}
