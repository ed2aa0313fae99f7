/*
 * Displays a reported-cell element as its value when IsValid accepts the key and unit, and
 * otherwise as an empty string. The value is a plain string, so the culture-aware ToString returns
 * it unchanged.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class EpsAnrReportedCell :
    InformationElement<EpsAnrReportedCell, string>
  {
    public override string ToString(int key, Unit unit)
    {
      return IsValid(key, unit)
               ? Value.ToString(CultureInfo.InvariantCulture)
               : string.Empty;
    }
  }
}
